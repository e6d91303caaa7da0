/*
 * Builds the main dictionary window and handles every user action in it. The constructor fills the
 * dictionary menu from the files in the data folder. It applies the interface language named in
 * the settings file, restores which dictionaries are checked, and loads each data file into a list
 * of key/value pairs in clP.gs_arrListSlovnikuVsech. The Search button, Enter in the input box and
 * tab clicks all dispatch on three tab flags held in clP. The local tab scans each checked
 * dictionary with vyhledejFc, which needs its list sorted by the field being compared, and writes
 * coloured results into richVystup. The other two tabs load the input into the embedded browsers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Slovnik
{
	public partial class FormSlovnik : Form
	{
		/// <summary>
		/// Holds one List&lt;string[]&gt; of (dictionary name, key, value) triples for each checked
		/// dictionary that matched in the latest local search; vyhledejVeSlovnicichFC clears it at
		/// the start of every search.
		/// </summary>
		private static System.Collections.ArrayList _arrListPoliVyhledanychSlov = new ArrayList();
		private static List<string> _listLangSettContent = new List<string>();
		/// <summary>
		/// After a language change this holds exactly two lines, the marker "[lang]" and the
		/// language file name; nastavNovyJazykMenu reads them back as marker plus following
		/// element.
		/// </summary>
		private static List<string> _listSettings = new List<string>();
		private static List<string> _listOfLangFile = new List<string>();
		/// <summary>
		/// NacteniLekceDoListuFC fills this list and _listSortYourWords together with the same
		/// pairs, so both always have the same length after a load.
		/// </summary>
		internal static List<KeyValuePair<string, string>> _listSortStrangeWords = new List<KeyValuePair<string, string>>();
		private static List<KeyValuePair<string, string>> _listSortYourWords = new List<KeyValuePair<string, string>>();

		int nScrollPos = 0;
		/// <summary>
		/// The constructor reuses this field for each (file name, pairs) entry it adds to
		/// clP.gs_arrListSlovnikuVsech; vyhledejVeSlovnicichFC has its own loop variable of the
		/// same name, which hides this field there.
		/// </summary>
		KeyValuePair<string, List< KeyValuePair<string ,string>>> rep2 = new KeyValuePair<string,List<KeyValuePair<string,string>>>();
		private string sConect = "Data Source=.\\SQLEXPRESS;AttachDbFilename=g:\\docum_nty\\Visual Studio 2005\\Projects\\NET_FRAME\\dictapp\\Slovnik\\Data.mdf;Integrated Security=True;Connect Timeout=30;User Instance=True";

		//constructor
		public FormSlovnik()
		{
			// Must run first: every step below reads or fills designer controls such as
			// dictionaryToolStripMenuItem and langToolStripMenuItem.
			InitializeComponent();

			// clP must exist before menuItemsFromDirFC runs, because that method builds each menu
			// item through clP.menuItemCreateFC.
			clP = new ClassPomocna();
			// nastavit rozmery okna
			clP.gs_pThisLocation = this.Location;
			clP.gs_ThisSize = this.Size;

			clP.gs_nSreenWidth = Screen.PrimaryScreen.Bounds.Width;
			clP.gs_nSreenHeight = Screen.PrimaryScreen.Bounds.Height;
			
			// cteni lekci slovniku
			menuItemsFromDirFC(Application.StartupPath + "\\data");

			// Stored only after the data-folder items were added, so the restore loop below and
			// every later search walk the full list of dictionary items through clP.
			clP.gs_dictionaryToolStripMenuItem = dictionaryToolStripMenuItem;

			// nacteni jazyka
			_listSettings = FileStreams.ReadTextFileLineByLineToListSt(Application.StartupPath + "\\set\\settings.dat", 8);
			_listOfLangFile = Program.GetDirectoryFileToList(Application.StartupPath + "\\lang");

			// A null settings list means the settings file could not be read, so english.po is
			// used; the null list is never enumerated then, because a non-empty path skips the
			// "[lang]" lookup.
			if (_listSettings != null)
				nastavNovyJazykMenu(_listSettings, "");
			else
				nastavNovyJazykMenu(_listSettings, "english.po");

			// Each language file becomes one item under the language menu; clicking it reloads the
			// labels from that file.
			foreach (var ss in _listOfLangFile)
			{
				langToolStripMenuItem.DropDownItems.Add(pridaniPolozekMenuFC(ss));
			}

			// precteni existujicich souboru a oznaceni aktivnich slovniku
			if (File.Exists(clP.gs_sPathDictionariesFile))
			{
				// The dictionaries file is read as line pairs: a menu item Name, then a flag line
				// where only "True" checks the item. Example: lines "abc" and "True" check the
				// item named abc, and "abc" with "False" unchecks it. A name that matches no item
				// is skipped, and its flag line is then read as the next name.
				FileStream sw = new FileStream(clP.gs_sPathDictionariesFile, System.IO.FileMode.Open);
				StreamReader r = new StreamReader(sw);

				string sLine = "";

				while((sLine = r.ReadLine()) != null)
				{

					foreach (ToolStripMenuItem tTS in clP.gs_dictionaryToolStripMenuItem.DropDownItems)
					{

						if (tTS.Name.Equals(sLine.Trim()))
						{
							// This second ReadLine consumes the flag line, so any later item in
							// this inner loop is compared against the flag text rather than the
							// name.
							if((sLine = r.ReadLine()) != null)
							{
								if(sLine.Trim().Equals("True"))
									tTS.Checked = true;
								else
									tTS.Checked = false;
							}

						}
					}
				}

				// The reader is closed before the stream under it; neither is closed if a read
				// throws.
				r.Close();
				sw.Close();
				
			}
		
			arrList = new ArrayList();

			try
			{
				// The data folder is listed a second time. Each file is parsed into its own pair
				// list, keyed by the bare file name.
				List<string> strList = Program.GetDirectoryFileToList(Application.StartupPath + "\\data");

				foreach (var sFile in strList)
				{
					List<KeyValuePair<string, string>> List = new List<KeyValuePair<string, string>>();

					// Each data file is loaded under its bare file name. vyhledejVeSlovnicichFC compares
					// that name with the menu item Name.
					List = ClassPomocna.NacteniDoListuFC(Application.StartupPath + "\\data\\" + sFile);

					rep2 = new KeyValuePair<string, List<KeyValuePair<string, string>>>(sFile, List);
					clP.gs_arrListSlovnikuVsech.Add(rep2);
				}

			}
			catch (Exception ex)
			{
				// A failure on one file stops the loop; dictionaries loaded before it stay in the
				// list, and later files are not loaded.
				ExceptionFC("Ctor \n", ex);
			}
		}

		/// <summary>
		///    Method: prida MenuItem
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		private ToolStripMenuItem pridaniPolozekMenuFC(string s)
		{
			// The Name drops every dot, so "english.po" gives "englishpo". The Text keeps the full
			// file name, because myToolStripMenuItem_Click uses the Text as the file to open.
			ToolStripMenuItem tsm = new ToolStripMenuItem();

			tsm.Name = s.Replace(".", "");
			tsm.Size = new Size(152, 22);
			tsm.Text = s;
			tsm.Click += new EventHandler(this.myToolStripMenuItem_Click);

			return tsm;
		}

		/// <summary>
		///    Handler: mych polozek v menu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void myToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// This path is relative to the process's current directory, while nastavNovyJazykMenu
			// builds its path from Application.StartupPath.
			clP.nastavLangSettMenuGS = ((ToolStripMenuItem)sender).Text;
			_listLangSettContent = FileStreams.ReadTextFileLineByLineToListSt(@"lang\" + clP.nastavLangSettMenuGS, 8);

			nastavNovyJazykMenu(_listSettings, clP.nastavLangSettMenuGS);

			// Saving "[lang]" plus the file name lets the next start pick this language through
			// the marker lookup in nastavNovyJazykMenu.
			FileStreams.FileCreateAndWriteUTF8(Application.StartupPath + "\\set\\settings.dat", settingsAddToListFC());
		}

		/// <summary>
		/// Rebuilds _listSettings in place and returns that same static instance, so the caller
		/// writes exactly two lines: the marker and the current language file.
		/// </summary>
		private List<string> settingsAddToListFC()
		{
			try
			{
				if (_listSettings == null)
					_listSettings = new List<string>();

				_listSettings.Clear();
				_listSettings.Add("[lang]");
				_listSettings.Add(clP.nastavLangSettMenuGS);

				return _listSettings;
			}
			catch (Exception ex)
			{
				ExceptionFC("Settings \n", ex);

				return _listSettings;
			}
		}

		/// <summary>
		///    Method: nastavuje jazyk v nabidce
		/// </summary>
		/// <param name="listFC"></param>
		public void nastavNovyJazykMenu(List<string> listFC, string sCesta)
		{
			// Reads a .po-style file line by line. For each msgid line whose quoted text names a
			// known control, the very next line is taken as its msgstr, and its quoted text
			// becomes that control's Text. Example: the lines msgid "btSearch" and msgstr "Find"
			// set btSearch.Text to Find. Controls not named in the file keep their current text.
			StreamReader r = null;
			try
			{
				string sPathLangFile = Application.StartupPath + @"\lang\";
				
				int nISpos = 0;

				// With an empty sCesta the file name comes from listFC: the element right after
				// the "[lang]" marker. If the marker is the last element, the index is out of
				// range and the catch below reports it.
				if(sCesta.Length == 0)
				{
					nISpos = 0;
				foreach (var l in listFC)
				{
					if (l != null)
					{
						if (l.Equals("[lang]"))
						{
							sPathLangFile += listFC[nISpos + 1];
						}
					}

					nISpos++;
				}
				}
				else
					sPathLangFile += sCesta;

				
				// Path.Combine returns its second argument unchanged when that argument is rooted,
				// and sPathLangFile starts with the absolute startup path, so fullpath equals
				// sPathLangFile.
				string fullpath = System.IO.Path.Combine(Application.StartupPath, sPathLangFile);

				string sLineIn = "";

				// FileShare.Read lets other readers open the language file while it is being read
				// here.
				FileStream sr = new FileStream(fullpath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
				r = new StreamReader(sr, Encoding.UTF8);

				while(r.Peek() >= 0)
				{
					sLineIn = r.ReadLine().Trim();
					
					if (sLineIn.Length >0)
					{
					  if (sLineIn.StartsWith("msgid "))
					  {
						  // nI is the first quote and nM the next one; the text between them is
						  // the id. Example: msgid "tabWeb" gives tabWeb. Lines without two quotes
						  // are ignored.
						  int  nI = sLineIn.IndexOf('"');
						  int  nM = sLineIn.IndexOf('"', nI + 1);

						  if (nI != -1 && nM != -1 && nI < nM)
						  {
							  sLineIn = sLineIn.Substring(nI+1, nM - (nI+1));
							  // Each case reads one more line for the msgstr. If the file ends
							  // right after a msgid, ReadLine returns null and Trim throws, which
							  // ends the whole load in the catch.
							  switch(sLineIn)
							  {
								  case "menuStrip1":
									  {
										  menuStrip1.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "fileToolStripMenuItem":
									  {
										  fileToolStripMenuItem.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "exitToolStripMenuItem":
									  {
										  exitToolStripMenuItem.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "dictionaryToolStripMenuItem":
									  {
										  dictionaryToolStripMenuItem.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "helpToolStripMenuItem":
									  {
										  helpToolStripMenuItem.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "helpToolStripMenuItem1":
									  {
										  helpToolStripMenuItem1.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "onlineHelpToolStripMenuItem":
									  {
										  onlineHelpToolStripMenuItem.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "aboutToolStripMenuItem":
									  {
										  aboutToolStripMenuItem.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "lbClipboardText":
									  {
										  lbClipboardText.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "lbClipboardValue":
									  {
										  lbClipboardValue.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "tabDictionary":
									  {
										  tabDictionary.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "richVystup":
									  {
										  richVystup.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "tabWeb":
									  {
										  tabWeb.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "tabWiki":
									  {
										  tabWiki.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "btReverse":
									  {
										  btReverse.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "btPronounce":
									  {
										  btPronounce.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "btSearch":
									  {
										  btSearch.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "richVstupCizi":
									  {
										  richVstupCizi.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "lbLookUp":
									  {
										  lbLookUp.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "statusStrip1":
									  {
										  statusStrip1.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "toolStripDropDownButtonZoomVal":
									  {
										  toolStripDropDownButtonZoomVal.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "toolStripMenuItem200":
									  {
										  toolStripMenuItem200.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "toolStripMenuItem170":
									  {
										  toolStripMenuItem170.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "toolStripMenuItem130":
									  {
										  toolStripMenuItem130.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "toolStripMenuItem2":
									  {
										  toolStripMenuItem2.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "btAplikaceMoje":
									  {
										  btAplikaceMoje.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "contactToolStripMenuItem":
									  {
										  contactToolStripMenuItem.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "settingsToolStripMenuItem":
									  {
										  settingsToolStripMenuItem.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  case "langToolStripMenuItem":
									  {
										  langToolStripMenuItem.Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  // The id "FormText" sets the window title rather than a
								  // control's text.
								  case "FormText":
									  {
										  Text = VyberZ_msgstrFC(r.ReadLine().Trim());
									  }
									  break;
								  // Unknown ids are ignored. Their msgstr line is read on the next
								  // pass and skipped, because it does not start with "msgid ".
								  default:
									  break;
							  }

						  }
					  }
					}
				}

				r.Close();
				sr.Close();

			}
			catch (Exception ex)
			{
				// Labels changed before the failure keep their new text; the reader is closed and
				// the error is shown.
				if (r != null) r.Close();
				ExceptionFC("newLanguage \n", ex);
			}

		}

		/// <summary>
		///  Zpracovani exceptions
		/// </summary>
		/// <param name="sHlavicka"></param>
		/// <param name="ex"></param>
		private static void ExceptionFC(string sHlavicka, Exception ex )
		{
			// Builds a short message from ex.ToString(): the text between the first ':' and the
			// first newline. Example: "System.IO.IOException: busy\n   at ..." gives " busy". If a
			// fixed folder prefix appears in the text, everything after its last occurrence is
			// appended as the file. The full text also goes to FormException.
			string sAll = ex.ToString();
			string sPom = "";

			int nI = sAll.IndexOf('\n');
			int nM = sAll.IndexOf(':');

			string sLine = "";
			string ss = "G:\\docum_nty";
			string sk = "g:\\docum_nty";
			
			
			// Both casings of the same prefix are tried, because LastIndexOf with a string
			// argument is case-sensitive.
			int nStart = sAll.LastIndexOf(ss);
			if(nStart == -1) nStart = sAll.LastIndexOf(sk);

			if (nStart != -1 && nStart + ss.Length < sAll.Length)
			{
				sPom = "\n In File: " + sAll.Substring(nStart + ss.Length, sAll.Length - (nStart + ss.Length));
			}

			// The colon must come before the first newline; otherwise, such as for a message
			// without a colon, the whole exception text follows the header.
			if (nI != -1 && nM != -1 && nM + 1 < sAll.Length && nI > nM)
			{

				sLine = sHlavicka + sAll.Substring(nM + 1, (nI - nM - 1)) + sPom;

				
			}
			 else
			{
				sLine = sHlavicka + ex.ToString();
			 
			}
			
			// ShowDialog is modal, so the calling handler does not continue until the user closes
			// the error window.
			FormException frmException = new FormException(sLine, sAll);
			frmException.ShowDialog();

		}

		/// <summary>
		///		Method: vybere text z msgstr
		/// </summary>
		/// <param name="ss"></param>
		/// <returns></returns>
		private string VyberZ_msgstrFC(String ss)
		{
			// Returns the text between the first two double quotes, or the input unchanged if it
			// has fewer than two. Example: msgstr "Exit" gives Exit, and msgstr "" gives an empty
			// string, because nM equals nI + 1.
			string s = ss ;

			int nI = s.IndexOf('"');
			int nM = s.IndexOf('"', nI + 1);

			if (nI != -1 && nM != -1 && nI < nM)
			{
				s = s.Substring(nI + 1, nM - (nI + 1));
			}

			return s;
		}


		/// <summary>
		/// Parses a lesson file. Each non-empty line that does not start with '#' is split on tab;
		/// the first field holds keys and the second holds values, each split on ';' and trimmed.
		/// Every key is paired with every value. Example: "a;b\tx;y" adds (a,x), (a,y), (b,x) and
		/// (b,y) to both lists. Lines with a single field are skipped, and extra fields are
		/// ignored.
		/// </summary>
		public static bool NacteniLekceDoListuFC(string sPath)
		{
			Stream MyStream = null;

			try
			{
				// vymazani listu
				_listSortStrangeWords.Clear();
				_listSortYourWords.Clear();

				MyStream = new FileStream(sPath, System.IO.FileMode.Open);

				KeyValuePair<string, string> rep;

				TextReader sr = new StreamReader(MyStream, Encoding.UTF8);

				string line;

				while ((line = sr.ReadLine()) != null)
				{
					if (line.Length > 0 && !line[0].Equals('#'))
					{
						string[] szFields = line.Split(new Char[] { '\t' });

						if (szFields.Length >= 2)
						{
							string[] szKeys = szFields[0].Split(new Char[] { ';' });
							string[] szValues = szFields[1].Split(new Char[] { ';' });

							foreach (var s in szKeys)
							{
								string sKey = s.Trim();

								foreach (var ss in szValues)
								{
									string sValue = ss.Trim();

									rep = new KeyValuePair<string, string>(sKey, sValue);

									_listSortStrangeWords.Add(rep);
									_listSortYourWords.Add(rep);
								}
							}
						}
					}
				}

				MyStream.Close();

				return true;
			}
			catch (Exception ex)
			{
				ExceptionFC("readLesson \n", ex);

				return false;
			}
			finally
			{

			}
		}

		/// <summary>
		///		Method: prida do menu polozku pro kazdy soubor v adresari
		/// </summary>
		/// <param name="sPath"></param>
		private void menuItemsFromDirFC(string sPath)
		{
			try
			{
				// One menu item is added per file, in the order GetFiles returns. A missing folder
				// throws, and the error is reported with the menu left empty.
				DirectoryInfo dinfo = new DirectoryInfo(sPath);
				FileInfo[] Infos = dinfo.GetFiles();

				foreach (FileInfo f in Infos)
				{
					dictionaryToolStripMenuItem.DropDownItems.Add(clP.menuItemCreateFC(f.Name));
				}


			}
			catch (Exception ex)
			{
				ExceptionFC("MenuItems \n", ex);
			}
		}

		private void SeznamNechtenychJazykuFC()
		{
		}


		private void FormSlovnik_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// sPoleArgument is a triple from vyhledejFc: dictionary name, key and value. The name's
		/// first backslash part is split on '-', and part two becomes the label. Example:
		/// "en-cz.txt" gives "cz.txt = " in black, then the value in bold red. Output is written
		/// only in forward direction; bNalezeno false replaces all output with a message.
		/// </summary>
		private void VypisDoRichePoleFC(string[] sPoleArgument, bool bNalezeno)
		{
		  string sCeskyText = "";
		  string sDictName = "";

		  string sIdentifyDict = sPoleArgument[0];


		  string[] szFields = sIdentifyDict.Split(new Char[] { '\\' });
		  if (szFields.Length > 0)
		  {
			  string[] szNameParts = szFields[0].Split(new Char[] { '-' });

			  sCeskyText = szNameParts[0];
			  sDictName = szNameParts[1]; 
		  }

		  if (bNalezeno == false)
		  {
			 richVystup.Text = "No match for this query";
			 return;
		  }

				if (clP.gs_bNaplnTxboxyCesky == false)
				{   
					richVystup.SelectionColor = Color.Black;
					richVystup.SelectedText = sDictName + " = ";

					NastavBold(richVystup);

					richVystup.SelectionColor = Color.Red;
					richVystup.SelectedText = sPoleArgument[2] + "\n";

				}

				
		}


		/// <summary>
		/// Writes consecutive entries from nPos onward, from gs_ListCiziStSt in forward direction
		/// or gs_ListNaseStSt in reverse. It continues while the next entry's compared field equals
		/// the trimmed input, using ordinal case-sensitive Equals. The labels come from the second
		/// backslash part of clP.gs_sLastDicty split on '-'.
		/// </summary>
		private void VypisDoRicheFC(int nPos, bool bNalezeno)
		{
			string sCeskyText = "";
			string sDictName = "";

			string sIdentifyDict = clP.gs_sLastDicty;

			string[] szFields = sIdentifyDict.Split(new Char[] { '\\' });
			if (szFields.Length > 1)
			{
				string[] szNameParts = szFields[1].Split(new Char[] { '-' });

				sCeskyText = szNameParts[0];
				sDictName = szNameParts[1]; 
			}

			if (bNalezeno == false)
			{
				richVystup.Text = "No match for this query";
				return;
			}

			int nMaxIndex = 7;

			int i = 0;
			int nPocetSlov = 0;

			richVystup.Clear();

			string sCompare = richVstupCizi.Text.Trim();

			if (clP.gs_bNaplnTxboxyCesky == false)
			{
				if (nPos + nMaxIndex < clP.gs_ListCiziStSt.Count)
					nMaxIndex=nMaxIndex;
				else
					nMaxIndex = clP.gs_ListCiziStSt.Count - nPos;

				for (int nLine = nPos; bNalezeno; nLine++)
				{
					OdeberBold(richVystup);

					richVystup.SelectionColor = Color.Black;
					richVystup.SelectedText = sCeskyText + " = ";

					richVystup.SelectionColor = Color.Green;
					NastavBold(richVystup);
					richVystup.SelectedText = clP.gs_ListCiziStSt[nPos+i].Key;

					OdeberBold(richVystup);

					richVystup.SelectionColor = Color.Black;
					richVystup.SelectedText = "\n" + sDictName + " = ";

					NastavBold(richVystup);

					richVystup.SelectionColor = Color.Red;
					richVystup.SelectedText = clP.gs_ListCiziStSt[nPos+i].Value + "\n\n";

					// nMaxIndex is tested before it is incremented, so when it starts at 7 the
					// loop breaks on the 95th entry, after writing it (values 7 through 101).
					if (nMaxIndex++ > 100)
					{
						break;
					}

					nPocetSlov++;
					i++;

					if (clP.gs_ListCiziStSt[nPos + i].Key.Equals(sCompare) == false)
						bNalezeno = false;
				}
			}
			else
			{
				 
				if (nPos + nMaxIndex < clP.gs_ListNaseStSt.Count)
					nMaxIndex = nMaxIndex;
				else
					nMaxIndex = clP.gs_ListNaseStSt.Count - nPos;

				for (int nLine = nPos; bNalezeno; nLine++)
				{
					OdeberBold(richVystup);

					richVystup.SelectionColor = Color.Black;
					richVystup.SelectedText = "" + sDictName + " = ";

					richVystup.SelectionColor = Color.Green;

					NastavBold(richVystup);

					richVystup.SelectedText = clP.gs_ListNaseStSt[nPos + i].Value;

					OdeberBold(richVystup);

					richVystup.SelectionColor = Color.Black;
					richVystup.SelectedText = "\n" + sCeskyText + " = ";

					NastavBold(richVystup);
					richVystup.SelectionColor = Color.Red;
					richVystup.SelectedText = clP.gs_ListNaseStSt[nPos + i].Key + "\n\n";

					if (nMaxIndex++ > 100) 
					{
						break;
					}

					nPocetSlov++;
					i++;

					if (clP.gs_ListNaseStSt[nPos + i].Value.Equals(sCompare) == false)
						bNalezeno = false;
				}
			}

		}

		public void NaplnTextBoxy(int nPos)
		{
			
		}


		private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				ExceptionFC("Scroll \n", ex);
			}
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		///		Method: seradi seznamy slov
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			// Sorts the two clP lists read by VypisDoRicheFC: the forward list by key and the
			// reverse list by value. Errors show only the first line of the exception text.
			try
			{
				clP.gs_ListCiziStSt.Sort(new System.Comparison<KeyValuePair<string, string>>(ClassPomocna.CompareKVPByKey));
				clP.gs_ListNaseStSt.Sort(new System.Comparison<KeyValuePair<string, string>>(ClassPomocna.CompareKVPByValue));
			}
			catch (Exception ex)
			{
				string sAll = ex.ToString();
				int nI = sAll.IndexOf('\n');

				if (nI != -1)
					MessageBox.Show(" " + sAll.Substring(0,nI));
				else
					MessageBox.Show(" " + ex.ToString());
			}

		}

		/// <summary>
		///  Vyhledani jados Klice   "Index0" value index1 a nak. index1 -> index0 value index1 .... 
		/// </summary>
		/// <param name="listFc"></param>
		/// <returns></returns>
		private List<string[]> vyhledejFc(List<KeyValuePair<string, string>> listFc, string sJmenoLekce)
		{
			// Scans listFc from the start and relies on it being sorted ascending by the compared
			// field: the key in forward direction, the value in reverse. A result of 1 means the
			// input sorts after the current entry, so the scan goes on. The first 0 starts
			// collecting every following equal entry as a (dictionary, key, value) triple.
			// Example: keys [apple, cat, cat, dog] with input "Cat" yield the two cat entries. An
			// empty list returns no triples.
			List<string[]> existsList = new List<string[]>();
			string[] dMoveResult;
			

			int nPos2 = 0;
			int nLastPos = 0;
			
			string s = richVstupCizi.Text;
			int  nResult = 1;

			while (nResult != -1 && listFc.Count > nPos2)
			{
				if (clP.gs_bNaplnTxboxyCesky == false)
					nResult = String.Compare(s, listFc[nPos2++].Key, StringComparison.InvariantCultureIgnoreCase);
				else
					nResult = String.Compare(s, listFc[nPos2++].Value, StringComparison.CurrentCultureIgnoreCase);

				// Any result other than 1 or 0 means the input's position has been passed without
				// a match, and the while condition ends the scan when it is -1.
				if (nResult == 1)
				{
					nLastPos = nPos2 - 1;
					continue;
				}

					if (nResult == 0)
					{
						// nPos2 was post-incremented by the comparison, so stepping back returns
						// to the first matching index.
						if (nPos2 > 0) nPos2--;

						while (nResult == 0 && nPos2 < listFc.Count)
						{
							//3 veci serazene nepevne
							dMoveResult = new string[] { sJmenoLekce, listFc[nPos2].Key, listFc[nPos2].Value};
							existsList.Add(dMoveResult);
						
							if (nPos2 + 1 <listFc.Count)
							{
							 nPos2++;
							 nResult = String.Compare(s, clP.gs_bNaplnTxboxyCesky ? listFc[nPos2].Value : listFc[nPos2].Key, StringComparison.CurrentCultureIgnoreCase);
							}
							else
							{
								break;
							}
						}

						// Only one run of equal entries is collected; the scan stops after it.
						break;
					}

			}

			return existsList;
		}


		private void FormSlovnik_Activated(object sender, EventArgs e)
		{
		}

		/// <summary>
		///    Method: Timer
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// The designer enables this timer at 1000 ms, so the flag in clP is polled once a
			// second. When the flag is set, the input is cleared, the flag is reset and the title
			// shows clP.gs_sLastDicty.
			try
			{
				if (clP.gs_bJenNovaLekce)
				{
					richVstupCizi.Clear();
					NaplnTextBoxy(0);
					clP.gs_bJenNovaLekce = false;

					Text = clP.gs_sLastDicty;
				}
			}
			catch (Exception ex)
			{
				ExceptionFC("timer1_tick \n", ex);
			}
		}

		private void richTextBox1_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		///    Method: vypise FormAbout 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The About form receives this window's location.
			FormAbout frmAbout = new FormAbout(this.Location);
			frmAbout.ShowDialog();
		}

		private void btnGO_Click(object sender, EventArgs e)
		{

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// The input is trimmed, lowercased and escaped with Uri.EscapeDataString before it
				// is appended as the word query. The four optional Navigate arguments are passed
				// by reference through the empty field, which is never assigned and so stays null.
				axWebBrowser1.Navigate("http://www.dicts.info/define.php?word="+
					Uri.EscapeDataString(richVstupCizi.Text.Trim().ToLower()), ref empty, ref empty, ref empty, ref empty);

				Cursor.Current = Cursors.Default;
			}
			catch( Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void wiki_Click(object sender, EventArgs e)
		{

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// Unlike the online dictionary query, the case of the input is kept in the article
				// path.
				axWebBrowser2.Navigate("http://en.wikipedia.org/wiki/" +
					Uri.EscapeDataString(richVstupCizi.Text.Trim()), ref empty, ref empty, ref empty, ref empty);

				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
				ExceptionFC("wiki_click \n", ex);
			}
		}


		private void addURL()
		{
			
		}

		private string appendURL()
		{
			string sUrl = "";

			return sUrl;
		}

		private void tabWeb_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		///  handler clobnutym pres tabs
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tabMain_Click(object sender, EventArgs e)
		{
			// Dispatches on the selected tab's displayed Text. Each case sets exactly one of the
			// three tab flags in clP and runs that tab's search. The case labels match the
			// designer texts, so if nastavNovyJazykMenu renames a tab, no case matches and the
			// flags stay unchanged.
			string sMessage="";
			int nResult = 0;

			try
			{
				sMessage = ((TabControl)sender).SelectedTab.Text;

				switch (sMessage)
				{
					case  "Local database":
						clP.gs_bJeSlovnikTab = true;
						clP.gs__bDictInfoTab = false;
						clP.gs__bWikiTab = false;

						btSearch_Click(sender, e);
						break;

					case "Online dictionary":
						clP.gs_bJeSlovnikTab = false;
						clP.gs__bDictInfoTab = true;
						clP.gs__bWikiTab = false;
						
						btnGO_Click(sender, e);
						break;

					case "wiki":
						clP.gs_bJeSlovnikTab = false;
						clP.gs__bDictInfoTab = false;
						clP.gs__bWikiTab = true;

						wiki_Click(sender, e);
						break;
				}
			}
			catch (Exception ex)
			{
				sMessage = ex.ToString();
				nResult = sMessage.IndexOf('\n');

				if (nResult != -1)
					MessageBox.Show(" " + sMessage.Substring(0, nResult));
				else
					MessageBox.Show(" " + ex.ToString());
			}
		}


		/// <summary>
		/// Searches according to whichever tab flag is set; if none is set, it only reselects and
		/// focuses the input.
		/// </summary>
		private void btSearch_Click(object sender, EventArgs e)
		{
			if (clP.gs_bJeSlovnikTab == true)
			{
				this.vyhledejVeSlovnicichFC();
				richVstupCizi.SelectAll();
				
			}
			else if (clP.gs__bDictInfoTab == true)
			{
				btnGO_Click(sender, e);
			}
			else if (clP.gs__bWikiTab)
			{
				wiki_Click(sender, e);
			}

			richVstupCizi.SelectAll();
			richVstupCizi.Focus();
		}

		private void btPronounce_Click(object sender, EventArgs e)
		{

		}


		private void ChangeSqlDatabase(string connectionString, string sRead, int nButton)
		{
			try
			{
				using (SqlConnection conn = new SqlConnection(connectionString))
				{
					conn.Open();
					var cmd = conn.CreateCommand();

					if (nButton == 1)
					{
						cmd.CommandText = "SELECT engl, cz FROM TbEnglCz WHERE engl LIKE @sRead + '%'";
					}

					if (nButton == 2)
					{
						cmd.CommandText = "SELECT engl, cz FROM TbEnglCz WHERE engl LIKE '%' + @sRead + '%'";
					}

					cmd.Parameters.AddWithValue("@sRead", sRead ?? "");

					SqlDataAdapter da = new SqlDataAdapter();

					da.SelectCommand = cmd;
					DataSet ds = new DataSet();

					da.Fill(ds, "TbEnglCz");

					DataTable dt = ds.Tables["TbEnglCz"];

					richVystup.Clear();

					int nMaxIndex = 0;

					foreach (DataRow dr in dt.Rows)
					{
						OdeberBold(richVystup);
						richVystup.SelectionColor = Color.Black;
						richVystup.SelectedText = "english = ";

						richVystup.SelectionColor = Color.Green;

						NastavBold(richVystup);

						richVystup.SelectedText = dr["engl"] + "\n";

						OdeberBold(richVystup);

						richVystup.SelectionColor = Color.Black;
						richVystup.SelectedText = "cz = \n";

						NastavBold(richVystup);
						richVystup.SelectionColor = Color.Red;
						richVystup.SelectedText = dr["cz"] + "\n\n";

						if (nMaxIndex++ > 100)
						{
							break;
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				System.Console.WriteLine(ex);
				System.Console.Read();
			}
		}


		/// <summary>
		/// Sets bold on the current selection or insertion point, so the next SelectedText
		/// assignment is bold. SelectionFont is null when the selection mixes fonts, and then
		/// nothing changes. The new Font keeps the prototype's family and size.
		/// </summary>
		private void NastavBold(RichTextBox richText)
		{
			if (richText.SelectionFont == null)
				return;

			FontStyle style = richText.SelectionFont.Style;

			if (richText.SelectionFont.Bold == false)
				style = style | FontStyle.Bold;

			richText.SelectionFont = new Font(richText.SelectionFont, style);
		}


		/// <summary>
		/// Mirror of NastavBold: it clears only the Bold bit and keeps the other style bits.
		/// </summary>
		private void OdeberBold(RichTextBox richText)
		{
			if (richText.SelectionFont == null)
				return;

			FontStyle style = richText.SelectionFont.Style;

			if (richText.SelectionFont.Bold == true)
				style = style & ~FontStyle.Bold;

			richText.SelectionFont = new Font(richText.SelectionFont, style);
		}


		private void richVstupCizi_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter runs the same per-tab dispatch as the Search button.
			if (e.KeyCode == Keys.Enter)
			{
				if (clP.gs_bJeSlovnikTab == true)
				{
					vyhledejVeSlovnicichFC();
					richVstupCizi.SelectAll();
				 
				}
				else if (clP.gs__bDictInfoTab == true)
				{
					btnGO_Click(sender, e);
					
				}
				else if (clP.gs__bWikiTab)
				{
					wiki_Click(sender, e);
				}

				richVstupCizi.SelectAll();
				richVstupCizi.Focus();
			}
		}

		/// <summary>
		/// Runs vyhledejFc for each loaded dictionary that has a checked menu item of the same
		/// Name, and groups the matches by dictionary. Each group gets a bold header from its
		/// dictionary name's first two '-' parts; for example "en-cz-basic.txt" gives "en-cz". Each
		/// match then goes through VypisDoRichePoleFC.
		/// </summary>
		private void vyhledejVeSlovnicichFC()
		{
			_arrListPoliVyhledanychSlov.Clear();

			richVystup.Clear();

			foreach (KeyValuePair<string, List<KeyValuePair<string, string>>> rep2 in clP.gs_arrListSlovnikuVsech)
			{
				foreach (ToolStripMenuItem tTS in clP.gs_dictionaryToolStripMenuItem.DropDownItems)
				{
					if (tTS.Checked == true && rep2.Key.Equals(tTS.Name))
					{
						List<string[]> result2 = vyhledejFc(rep2.Value, rep2.Key);

						if (result2.Count > 0)
							_arrListPoliVyhledanychSlov.Add(result2);
					}
				}
			}

			int nInfRow = 0;

			// With no matches in any checked dictionary, only a message box appears; richVystup
			// stays empty because it was cleared above.
			if (_arrListPoliVyhledanychSlov.Count == 0)
			{
			  MessageBox.Show("Not match for this query");
			}
			else
			{
			foreach (var o in _arrListPoliVyhledanychSlov)
			{
				foreach (var sAr in (List<string[]>)o)
				{
				 if (nInfRow == 0)
				  {
					  string s = "";

						  string[] szFields = sAr[0].Split(new Char[] { '-' });

						  if (szFields.Length >= 2)
						  {
							  s = szFields[0] + "-" + szFields[1];
						  }

						  NastavBold(richVystup);
						  richVystup.SelectedText = s + "\n";
						  OdeberBold(richVystup);
					 
				  }

				  VypisDoRichePoleFC(sAr, true);
						nInfRow++;
				}
				
				// The counter is reset so the next dictionary's group starts with its own header,
				// followed by a blank line.
				nInfRow = 0;
				richVystup.SelectedText = "\n";
			}
			}
		}

		/// <summary>
		/// ZoomFactor is a multiplier where 1.0 is normal size; the menu texts 100 to 200 are the
		/// matching percentages. Only richVystup is zoomed, not the browsers.
		/// </summary>
		private void toolStripMenuItem100_Click(object sender, EventArgs e)
		{
			richVystup.ZoomFactor = 1.0F;
		}

		private void toolStripMenuItem130_Click(object sender, EventArgs e)
		{
			richVystup.ZoomFactor = 1.3F;
		}

		private void toolStripMenuItem170_Click(object sender, EventArgs e)
		{
			richVystup.ZoomFactor = 1.7F;
		}

		private void toolStripMenuItem200_Click(object sender, EventArgs e)
		{
			richVystup.ZoomFactor = 2F;
		}

		private void richVstupCizi_TextChanged_1(object sender, EventArgs e)
		{
			return;
		}

		/// <summary>
		/// Toggles the search direction used by vyhledejFc and VypisDoRichePoleFC. The designer
		/// creates this button with Visible false.
		/// </summary>
		private void btReverse_Click(object sender, EventArgs e)
		{
			if (clP.gs_bNaplnTxboxyCesky == false)
			{
				clP.gs_bNaplnTxboxyCesky = true;
				// vyhledejFc relies on each list being ordered by the field this direction compares on.
				foreach (var rep in clP.gs_arrListSlovnikuVsech) rep.Value.Sort(ClassPomocna.CompareKVPByValue);

				Text = clP.gs_sLastDicty + " reverse";
			}
			else
			{
				Text = clP.gs_sLastDicty;
				clP.gs_bNaplnTxboxyCesky = false;
				// Sorting back by key restores the order the forward search needs.
				foreach (var rep in clP.gs_arrListSlovnikuVsech) rep.Value.Sort(ClassPomocna.CompareKVPByKey);
			}
		}

		private void btAplikaceMoje_Click(object sender, EventArgs e)
		{
			try
			{
				// Process.Start with a web address opens it in the system's default browser; any
				// failure is reported as a network error.
				System.Diagnostics.Process.Start("http://dictapps.example/");
			}
			catch (Exception ex)
			{
				MessageBox.Show("Network Error: " + ex.Message);
			}
		}

		private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				// The verbatim pattern matches two consecutive backslashes, so single separators
				// in the startup path stay as they are.
				string s = Application.StartupPath.Replace(@"\\", "/");
				System.Diagnostics.Process.Start(s + "/docs/descript.html");
			}
			catch (Exception ex)
			{
				MessageBox.Show("Network Error: " + ex.Message);
			}
		}

		private void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start("http://dictapps.example/superdict.php");
			}
			catch (Exception ex)
			{
				MessageBox.Show("Network Error: " + ex.Message);
			}
		}

		private void FormSlovnik_FormClosing(object sender, FormClosingEventArgs e)
		{

		}

		private void contactToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Unlike the other two link handlers, failures here go through ExceptionFC.
				System.Diagnostics.Process.Start("http://dictapps.example/kontakt.php?s=SuperDict");
			}
			catch (Exception ex)
			{
				ExceptionFC("Contact \n", ex);
			}
		}

		/// <summary>
		///    Method: vytvori soubor a zapise do nej radky v UTF8
		/// </summary>
		/// <param name="lPath"></param>
		/// <param name="list"></param>
		public static void FileCreateAndWriteUTF8(string lPath, List<string> list)
		{
			// Always creates the set folder under the startup path, whatever folder lPath names.
			// FileMode.Create truncates an existing file, and each list element becomes one line.
			// Encoding.UTF8 makes the StreamWriter write a byte-order mark at the start.
			try
			{
				DirectoryInfo dinfo = new DirectoryInfo(Application.StartupPath + "\\set");
				if (!dinfo.Exists)
					dinfo.Create();

				FileStream fs = new FileStream(lPath, System.IO.FileMode.Create);
				Encoding enc = Encoding.UTF8;
				StreamWriter sw = new StreamWriter(fs, enc);

				foreach (var sLine in list)
				{
					sw.WriteLine(sLine);
				}

				sw.Flush();
				sw.Close();
				fs.Close();
			}
			catch (Exception ex)
			{
				ExceptionFC("FileCreateWrite \n", ex);
			}
		}
	}
}
