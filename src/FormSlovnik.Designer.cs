namespace Slovnik
{
	partial class FormSlovnik
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSlovnik));
			this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dictionaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.onlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.lbClipboardText = new System.Windows.Forms.Label();
			this.lbClipboardValue = new System.Windows.Forms.Label();
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tabDictionary = new System.Windows.Forms.TabPage();
			this.richVystup = new System.Windows.Forms.RichTextBox();
			this.tabWeb = new System.Windows.Forms.TabPage();
			this.tabWiki = new System.Windows.Forms.TabPage();
			this.axWebBrowser2 = new AxSHDocVw.AxWebBrowser();
			this.btReverse = new System.Windows.Forms.Button();
			this.btPronounce = new System.Windows.Forms.Button();
			this.btSearch = new System.Windows.Forms.Button();
			this.richVstupCizi = new System.Windows.Forms.RichTextBox();
			this.lbLookUp = new System.Windows.Forms.Label();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripDropDownButtonZoomVal = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem200 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem170 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem130 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.btAplikaceMoje = new System.Windows.Forms.Button();
			this.contactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.langToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.tabMain.SuspendLayout();
			this.tabDictionary.SuspendLayout();
			this.tabWeb.SuspendLayout();
			this.tabWiki.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser2)).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// axWebBrowser1
			// 
			this.axWebBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.axWebBrowser1.Enabled = true;
			this.axWebBrowser1.Location = new System.Drawing.Point(3, 0);
			this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
			this.axWebBrowser1.Size = new System.Drawing.Size(630, 339);
			this.axWebBrowser1.TabIndex = 0;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.dictionaryToolStripMenuItem,
			this.settingsToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(641, 24);
			this.menuStrip1.TabIndex = 12;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// dictionaryToolStripMenuItem
			// 
			this.dictionaryToolStripMenuItem.Name = "dictionaryToolStripMenuItem";
			this.dictionaryToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
			this.dictionaryToolStripMenuItem.Text = "Dictionary";
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.helpToolStripMenuItem1,
			this.onlineHelpToolStripMenuItem,
			this.contactToolStripMenuItem,
			this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// helpToolStripMenuItem1
			// 
			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			this.helpToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
			this.helpToolStripMenuItem1.Text = "Help";
			this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
			// 
			// onlineHelpToolStripMenuItem
			// 
			this.onlineHelpToolStripMenuItem.Name = "onlineHelpToolStripMenuItem";
			this.onlineHelpToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.onlineHelpToolStripMenuItem.Text = "Online help";
			this.onlineHelpToolStripMenuItem.Click += new System.EventHandler(this.onlineHelpToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// lbClipboardText
			// 
			this.lbClipboardText.AutoSize = true;
			this.lbClipboardText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbClipboardText.Location = new System.Drawing.Point(30, 353);
			this.lbClipboardText.Name = "lbClipboardText";
			this.lbClipboardText.Size = new System.Drawing.Size(64, 13);
			this.lbClipboardText.TabIndex = 13;
			this.lbClipboardText.Text = "Clipboard:";
			// 
			// lbClipboardValue
			// 
			this.lbClipboardValue.AutoSize = true;
			this.lbClipboardValue.Location = new System.Drawing.Point(132, 353);
			this.lbClipboardValue.Name = "lbClipboardValue";
			this.lbClipboardValue.Size = new System.Drawing.Size(13, 13);
			this.lbClipboardValue.TabIndex = 14;
			this.lbClipboardValue.Text = "0";
			// 
			// tabMain
			// 
			this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabMain.Controls.Add(this.tabDictionary);
			this.tabMain.Controls.Add(this.tabWeb);
			this.tabMain.Controls.Add(this.tabWiki);
			this.tabMain.Location = new System.Drawing.Point(0, 67);
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedIndex = 0;
			this.tabMain.Size = new System.Drawing.Size(641, 366);
			this.tabMain.TabIndex = 15;
			this.tabMain.Click += new System.EventHandler(this.tabMain_Click);
			// 
			// tabDictionary
			// 
			this.tabDictionary.Controls.Add(this.richVystup);
			this.tabDictionary.Location = new System.Drawing.Point(4, 22);
			this.tabDictionary.Name = "tabDictionary";
			this.tabDictionary.Padding = new System.Windows.Forms.Padding(3);
			this.tabDictionary.Size = new System.Drawing.Size(633, 340);
			this.tabDictionary.TabIndex = 0;
			this.tabDictionary.Text = "Local database";
			this.tabDictionary.UseVisualStyleBackColor = true;
			// 
			// richVystup
			// 
			this.richVystup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.richVystup.Location = new System.Drawing.Point(0, 0);
			this.richVystup.Name = "richVystup";
			this.richVystup.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
			this.richVystup.ShowSelectionMargin = true;
			this.richVystup.Size = new System.Drawing.Size(633, 340);
			this.richVystup.TabIndex = 19;
			this.richVystup.Text = "";
			// 
			// tabWeb
			// 
			this.tabWeb.Controls.Add(this.axWebBrowser1);
			this.tabWeb.Location = new System.Drawing.Point(4, 22);
			this.tabWeb.Name = "tabWeb";
			this.tabWeb.Padding = new System.Windows.Forms.Padding(3);
			this.tabWeb.Size = new System.Drawing.Size(633, 340);
			this.tabWeb.TabIndex = 1;
			this.tabWeb.Text = "Online dictionary";
			this.tabWeb.UseVisualStyleBackColor = true;
			this.tabWeb.Click += new System.EventHandler(this.tabWeb_Click);
			// 
			// tabWiki
			// 
			this.tabWiki.Controls.Add(this.axWebBrowser2);
			this.tabWiki.Location = new System.Drawing.Point(4, 22);
			this.tabWiki.Name = "tabWiki";
			this.tabWiki.Padding = new System.Windows.Forms.Padding(3);
			this.tabWiki.Size = new System.Drawing.Size(633, 340);
			this.tabWiki.TabIndex = 2;
			this.tabWiki.Text = "wiki";
			this.tabWiki.UseVisualStyleBackColor = true;
			// 
			// axWebBrowser2
			// 
			this.axWebBrowser2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.axWebBrowser2.Enabled = true;
			this.axWebBrowser2.Location = new System.Drawing.Point(0, 3);
			this.axWebBrowser2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser2.OcxState")));
			this.axWebBrowser2.Size = new System.Drawing.Size(633, 352);
			this.axWebBrowser2.TabIndex = 1;
			// 
			// btReverse
			// 
			this.btReverse.Location = new System.Drawing.Point(562, 33);
			this.btReverse.Name = "btReverse";
			this.btReverse.Size = new System.Drawing.Size(75, 23);
			this.btReverse.TabIndex = 20;
			this.btReverse.Text = "Reverse";
			this.btReverse.UseVisualStyleBackColor = true;
			this.btReverse.Visible = false;
			this.btReverse.Click += new System.EventHandler(this.btReverse_Click);
			// 
			// btPronounce
			// 
			this.btPronounce.Location = new System.Drawing.Point(483, 33);
			this.btPronounce.Margin = new System.Windows.Forms.Padding(2);
			this.btPronounce.Name = "btPronounce";
			this.btPronounce.Size = new System.Drawing.Size(74, 23);
			this.btPronounce.TabIndex = 18;
			this.btPronounce.Text = "Pronounce";
			this.btPronounce.UseVisualStyleBackColor = true;
			this.btPronounce.Visible = false;
			this.btPronounce.Click += new System.EventHandler(this.btPronounce_Click);
			// 
			// btSearch
			// 
			this.btSearch.Location = new System.Drawing.Point(227, 33);
			this.btSearch.Margin = new System.Windows.Forms.Padding(2);
			this.btSearch.Name = "btSearch";
			this.btSearch.Size = new System.Drawing.Size(56, 23);
			this.btSearch.TabIndex = 17;
			this.btSearch.Text = "Search";
			this.btSearch.UseVisualStyleBackColor = true;
			this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
			// 
			// richVstupCizi
			// 
			this.richVstupCizi.Location = new System.Drawing.Point(75, 33);
			this.richVstupCizi.Multiline = false;
			this.richVstupCizi.Name = "richVstupCizi";
			this.richVstupCizi.Size = new System.Drawing.Size(147, 22);
			this.richVstupCizi.TabIndex = 16;
			this.richVstupCizi.Text = "";
			this.richVstupCizi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richVstupCizi_KeyDown);
			this.richVstupCizi.TextChanged += new System.EventHandler(this.richVstupCizi_TextChanged_1);
			// 
			// lbLookUp
			// 
			this.lbLookUp.AutoSize = true;
			this.lbLookUp.Location = new System.Drawing.Point(1, 33);
			this.lbLookUp.Name = "lbLookUp";
			this.lbLookUp.Size = new System.Drawing.Size(49, 13);
			this.lbLookUp.TabIndex = 15;
			this.lbLookUp.Text = "Look up:";
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripDropDownButtonZoomVal});
			this.statusStrip1.Location = new System.Drawing.Point(0, 431);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(641, 22);
			this.statusStrip1.TabIndex = 16;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripDropDownButtonZoomVal
			// 
			this.toolStripDropDownButtonZoomVal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButtonZoomVal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem200,
			this.toolStripMenuItem170,
			this.toolStripMenuItem130,
			this.toolStripMenuItem2});
			this.toolStripDropDownButtonZoomVal.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonZoomVal.Image")));
			this.toolStripDropDownButtonZoomVal.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButtonZoomVal.Name = "toolStripDropDownButtonZoomVal";
			this.toolStripDropDownButtonZoomVal.Size = new System.Drawing.Size(50, 20);
			this.toolStripDropDownButtonZoomVal.Text = "Zoom:";
			// 
			// toolStripMenuItem200
			// 
			this.toolStripMenuItem200.Name = "toolStripMenuItem200";
			this.toolStripMenuItem200.Size = new System.Drawing.Size(103, 22);
			this.toolStripMenuItem200.Text = "200";
			this.toolStripMenuItem200.Click += new System.EventHandler(this.toolStripMenuItem200_Click);
			// 
			// toolStripMenuItem170
			// 
			this.toolStripMenuItem170.Name = "toolStripMenuItem170";
			this.toolStripMenuItem170.Size = new System.Drawing.Size(103, 22);
			this.toolStripMenuItem170.Text = "170";
			this.toolStripMenuItem170.Click += new System.EventHandler(this.toolStripMenuItem170_Click);
			// 
			// toolStripMenuItem130
			// 
			this.toolStripMenuItem130.Name = "toolStripMenuItem130";
			this.toolStripMenuItem130.Size = new System.Drawing.Size(103, 22);
			this.toolStripMenuItem130.Text = "130";
			this.toolStripMenuItem130.Click += new System.EventHandler(this.toolStripMenuItem130_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(103, 22);
			this.toolStripMenuItem2.Text = "100";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem100_Click);
			// 
			// btAplikaceMoje
			// 
			this.btAplikaceMoje.Location = new System.Drawing.Point(294, 33);
			this.btAplikaceMoje.Name = "btAplikaceMoje";
			this.btAplikaceMoje.Size = new System.Drawing.Size(172, 23);
			this.btAplikaceMoje.TabIndex = 2;
			this.btAplikaceMoje.Text = "Get off-line applikation";
			this.btAplikaceMoje.UseVisualStyleBackColor = true;
			this.btAplikaceMoje.Click += new System.EventHandler(this.btAplikaceMoje_Click);
			// 
			// contactToolStripMenuItem
			// 
			this.contactToolStripMenuItem.Name = "contactToolStripMenuItem";
			this.contactToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.contactToolStripMenuItem.Text = "Contact";
			this.contactToolStripMenuItem.Click += new System.EventHandler(this.contactToolStripMenuItem_Click);
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.langToolStripMenuItem});
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
			this.settingsToolStripMenuItem.Text = "Settings";
			// 
			// langToolStripMenuItem
			// 
			this.langToolStripMenuItem.Name = "langToolStripMenuItem";
			this.langToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.langToolStripMenuItem.Text = "Interface language";
			// 
			// FormSlovnik
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(641, 453);
			this.Controls.Add(this.btAplikaceMoje);
			this.Controls.Add(this.btReverse);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.tabMain);
			this.Controls.Add(this.btPronounce);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.btSearch);
			this.Controls.Add(this.lbClipboardText);
			this.Controls.Add(this.richVstupCizi);
			this.Controls.Add(this.lbClipboardValue);
			this.Controls.Add(this.lbLookUp);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "FormSlovnik";
			this.Text = "Superdict license GNU-GPL";
			this.Load += new System.EventHandler(this.FormSlovnik_Load);
			this.Activated += new System.EventHandler(this.FormSlovnik_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSlovnik_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.tabMain.ResumeLayout(false);
			this.tabDictionary.ResumeLayout(false);
			this.tabWeb.ResumeLayout(false);
			this.tabWiki.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser2)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private AxSHDocVw.AxWebBrowser axWebBrowser1;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.ToolStripMenuItem dictionaryToolStripMenuItem;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label lbClipboardText;
		private System.Windows.Forms.Label lbClipboardValue;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.TabControl tabMain;
		private System.Windows.Forms.TabPage tabDictionary;
		private System.Windows.Forms.TabPage tabWeb;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.RichTextBox richVstupCizi;
		private System.Windows.Forms.Label lbLookUp;
		private System.Windows.Forms.RichTextBox richVystup;
		private System.Windows.Forms.Button btPronounce;
		private System.Windows.Forms.Button btSearch;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonZoomVal;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem170;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem130;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem200;
		private System.Windows.Forms.Button btReverse;
		private System.Windows.Forms.TabPage tabWiki;
		private AxSHDocVw.AxWebBrowser axWebBrowser2;
		private System.Windows.Forms.Button btAplikaceMoje;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem onlineHelpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem contactToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem langToolStripMenuItem;
		private object empty;
		private static System.Collections.ArrayList arrList;
		private System.Collections.Generic.KeyValuePair<string, string> rep;
		private ClassPomocna clP;
	}
}
