using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Slovnik
{
	/// <summary>
	/// State shared by the main window: its size, the Dictionary menu, the loaded word lists and
	/// the flags of the active tab and of the timer.
	/// </summary>
	public class ClassPomocna
	{
		public Point gs_pThisLocation { get; set; }
		public Size gs_ThisSize { get; set; }
		public int gs_nSreenWidth { get; set; }
		public int gs_nSreenHeight { get; set; }

		public ToolStripMenuItem gs_dictionaryToolStripMenuItem { get; set; }

		// Keeps which dictionaries are checked: line pairs of a menu item Name, then "True" or "False".
		public string gs_sPathDictionariesFile { get; set; } = Application.StartupPath + "\\set\\dictionaries.dat";

		// One entry per file in data: its file name and its word pairs.
		public List<KeyValuePair<string, List<KeyValuePair<string, string>>>> gs_arrListSlovnikuVsech { get; } = new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();

		public List<KeyValuePair<string, string>> gs_ListCiziStSt { get; } = new List<KeyValuePair<string, string>>();
		public List<KeyValuePair<string, string>> gs_ListNaseStSt { get; } = new List<KeyValuePair<string, string>>();

		public string nastavLangSettMenuGS { get; set; }

		public bool gs_bNaplnTxboxyCesky { get; set; }

		// The Local database tab is the one shown at start.
		public bool gs_bJeSlovnikTab { get; set; } = true;
		public bool gs__bDictInfoTab { get; set; }
		public bool gs__bWikiTab { get; set; }

		public bool gs_bJenNovaLekce { get; set; }
		public string gs_sLastDicty { get; set; }

		/// <summary>
		///    Method: nacte slovnik do listu serazeneho podle klice
		/// </summary>
		/// <param name="sPath"></param>
		/// <returns></returns>
		public static List<KeyValuePair<string, string>> NacteniDoListuFC(string sPath)
		{
			List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();

			if (FormSlovnik.NacteniLekceDoListuFC(sPath))
				list.AddRange(FormSlovnik._listSortStrangeWords);

			// vyhledejFc stops at the first key that sorts above the input.
			list.Sort(CompareKVPByKey);

			return list;
		}

		public static int CompareKVPByKey(KeyValuePair<string, string> x, KeyValuePair<string, string> y)
		{
			return String.Compare(x.Key, y.Key, StringComparison.InvariantCultureIgnoreCase);
		}

		public static int CompareKVPByValue(KeyValuePair<string, string> x, KeyValuePair<string, string> y)
		{
			return String.Compare(x.Value, y.Value, StringComparison.CurrentCultureIgnoreCase);
		}

		/// <summary>
		///    Method: vytvori polozku menu Dictionary pro jeden soubor slovniku
		/// </summary>
		/// <param name="sFile"></param>
		/// <returns></returns>
		public ToolStripMenuItem menuItemCreateFC(string sFile)
		{
			ToolStripMenuItem tsm = new ToolStripMenuItem();

			tsm.Name = sFile;
			tsm.Text = sFile;
			tsm.Click += new EventHandler(this.dictionaryItem_Click);

			return tsm;
		}

		private void dictionaryItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
			tsm.Checked = !tsm.Checked;

			// ulozi stav vsech slovniku
			List<string> list = new List<string>();
			foreach (ToolStripMenuItem tTS in gs_dictionaryToolStripMenuItem.DropDownItems)
			{
				list.Add(tTS.Name);
				list.Add(tTS.Checked.ToString());
			}
			FileStreams.FileCreateAndWriteUTF8(gs_sPathDictionariesFile, list);

			gs_sLastDicty = tsm.Name;
			gs_bJenNovaLekce = true;
		}
	}
}
