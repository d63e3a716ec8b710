namespace Subtitles
{
    #region Class
    partial class MainForm
    {
        #region Initialisation
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ListHeadingLbl = new System.Windows.Forms.Label();
            this.FileLB = new System.Windows.Forms.ListBox();
            this.AddFileBtn = new System.Windows.Forms.Button();
            this.RemoveFileBtn = new System.Windows.Forms.Button();
            this.MoveUpBtn = new System.Windows.Forms.Button();
            this.MoveDownBtn = new System.Windows.Forms.Button();
            this.ControlsGB = new System.Windows.Forms.GroupBox();
            this.SubtitleLbl = new System.Windows.Forms.Label();
            this.ShouldStartLbl = new System.Windows.Forms.Label();
            this.SubIDANUD = new System.Windows.Forms.NumericUpDown();
            this.TimeADTP = new System.Windows.Forms.DateTimePicker();
            this.PlusALbl = new System.Windows.Forms.Label();
            this.OffsetACB = new System.Windows.Forms.ComboBox();
            this.SubIDBNUD = new System.Windows.Forms.NumericUpDown();
            this.TimeBDTP = new System.Windows.Forms.DateTimePicker();
            this.PlusBLbl = new System.Windows.Forms.Label();
            this.OffsetBCB = new System.Windows.Forms.ComboBox();
            this.FineTuneCB = new System.Windows.Forms.CheckBox();
            this.DualRefCB = new System.Windows.Forms.CheckBox();
            this.FileFpsLbl = new System.Windows.Forms.Label();
            this.FileFpsNUD = new System.Windows.Forms.NumericUpDown();
            this.MovieFpsLbl = new System.Windows.Forms.Label();
            this.MovieFpsNUD = new System.Windows.Forms.NumericUpDown();
            this.PreviewTypeLbl = new System.Windows.Forms.Label();
            this.PreviewTypeCB = new System.Windows.Forms.ComboBox();
            this.PreviewBtn = new System.Windows.Forms.Button();
            this.SaveBtn = new System.Windows.Forms.Button();
            this.NewMovieBtn = new System.Windows.Forms.Button();
            this.ExitBtn = new System.Windows.Forms.Button();
            this.HelpLbl = new System.Windows.Forms.Label();
            this.DividerPB = new System.Windows.Forms.PictureBox();
            this.SubtitlePreviewDG = new System.Windows.Forms.DataGrid();
            this.SubtitleMM = new System.Windows.Forms.MainMenu(this.components);
            this.FileMI = new System.Windows.Forms.MenuItem();
            this.AddFileMI = new System.Windows.Forms.MenuItem();
            this.SaveAsMI = new System.Windows.Forms.MenuItem();
            this.ExitMI = new System.Windows.Forms.MenuItem();
            this.EditMI = new System.Windows.Forms.MenuItem();
            this.GenPreviewMI = new System.Windows.Forms.MenuItem();
            this.NewMovieMI = new System.Windows.Forms.MenuItem();
            this.HelpMI = new System.Windows.Forms.MenuItem();
            this.AboutMI = new System.Windows.Forms.MenuItem();
            this.AddFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveOutputDialog = new System.Windows.Forms.SaveFileDialog();
            this.ControlsGB.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListHeadingLbl
            // 
            this.ListHeadingLbl.Location = new System.Drawing.Point(8, 8);
            this.ListHeadingLbl.Name = "ListHeadingLbl";
            this.ListHeadingLbl.Size = new System.Drawing.Size(224, 18);
            this.ListHeadingLbl.TabIndex = 0;
            this.ListHeadingLbl.Text = "Subtitle files to merge, in order:";
            // 
            // FileLB
            // 
            this.FileLB.Location = new System.Drawing.Point(8, 28);
            this.FileLB.Name = "FileLB";
            this.FileLB.Size = new System.Drawing.Size(224, 124);
            this.FileLB.TabIndex = 1;
            this.FileLB.SelectedIndexChanged += new System.EventHandler(this.FileLB_SelectedIndexChanged);
            this.FileLB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FileLB_KeyDown);
            // 
            // AddFileBtn
            // 
            this.AddFileBtn.Location = new System.Drawing.Point(8, 160);
            this.AddFileBtn.Name = "AddFileBtn";
            this.AddFileBtn.Size = new System.Drawing.Size(108, 26);
            this.AddFileBtn.TabIndex = 2;
            this.AddFileBtn.Text = "Add File";
            this.AddFileBtn.Click += new System.EventHandler(this.AddFileBtn_Click);
            // 
            // RemoveFileBtn
            // 
            this.RemoveFileBtn.Location = new System.Drawing.Point(124, 160);
            this.RemoveFileBtn.Name = "RemoveFileBtn";
            this.RemoveFileBtn.Size = new System.Drawing.Size(108, 26);
            this.RemoveFileBtn.TabIndex = 3;
            this.RemoveFileBtn.Text = "Remove File";
            this.RemoveFileBtn.Click += new System.EventHandler(this.RemoveFileBtn_Click);
            // 
            // MoveUpBtn
            // 
            this.MoveUpBtn.Location = new System.Drawing.Point(8, 192);
            this.MoveUpBtn.Name = "MoveUpBtn";
            this.MoveUpBtn.Size = new System.Drawing.Size(108, 26);
            this.MoveUpBtn.TabIndex = 4;
            this.MoveUpBtn.Text = "Move Up";
            this.MoveUpBtn.Click += new System.EventHandler(this.MoveUpBtn_Click);
            // 
            // MoveDownBtn
            // 
            this.MoveDownBtn.Location = new System.Drawing.Point(124, 192);
            this.MoveDownBtn.Name = "MoveDownBtn";
            this.MoveDownBtn.Size = new System.Drawing.Size(108, 26);
            this.MoveDownBtn.TabIndex = 5;
            this.MoveDownBtn.Text = "Move Down";
            this.MoveDownBtn.Click += new System.EventHandler(this.MoveDownBtn_Click);
            // 
            // ControlsGB
            // 
            this.ControlsGB.Controls.Add(this.SubtitleLbl);
            this.ControlsGB.Controls.Add(this.ShouldStartLbl);
            this.ControlsGB.Controls.Add(this.SubIDANUD);
            this.ControlsGB.Controls.Add(this.TimeADTP);
            this.ControlsGB.Controls.Add(this.PlusALbl);
            this.ControlsGB.Controls.Add(this.OffsetACB);
            this.ControlsGB.Controls.Add(this.SubIDBNUD);
            this.ControlsGB.Controls.Add(this.TimeBDTP);
            this.ControlsGB.Controls.Add(this.PlusBLbl);
            this.ControlsGB.Controls.Add(this.OffsetBCB);
            this.ControlsGB.Controls.Add(this.FineTuneCB);
            this.ControlsGB.Controls.Add(this.DualRefCB);
            this.ControlsGB.Controls.Add(this.FileFpsLbl);
            this.ControlsGB.Controls.Add(this.FileFpsNUD);
            this.ControlsGB.Location = new System.Drawing.Point(244, 4);
            this.ControlsGB.Name = "ControlsGB";
            this.ControlsGB.Size = new System.Drawing.Size(316, 218);
            this.ControlsGB.TabIndex = 6;
            this.ControlsGB.Text = "Reference Points";
            // 
            // SubtitleLbl
            // 
            this.SubtitleLbl.Location = new System.Drawing.Point(12, 20);
            this.SubtitleLbl.Name = "SubtitleLbl";
            this.SubtitleLbl.Size = new System.Drawing.Size(84, 18);
            this.SubtitleLbl.Text = "Subtitle ID";
            // 
            // ShouldStartLbl
            // 
            this.ShouldStartLbl.Location = new System.Drawing.Point(104, 20);
            this.ShouldStartLbl.Name = "ShouldStartLbl";
            this.ShouldStartLbl.Size = new System.Drawing.Size(196, 18);
            this.ShouldStartLbl.Text = "Should Start At";
            // 
            // SubIDANUD
            // 
            this.SubIDANUD.Location = new System.Drawing.Point(12, 40);
            this.SubIDANUD.Name = "SubIDANUD";
            this.SubIDANUD.Size = new System.Drawing.Size(84, 22);
            this.SubIDANUD.TabIndex = 0;
            this.SubIDANUD.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.SubIDANUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SubIDANUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SubIDANUD.Leave += new System.EventHandler(this.SubIDANUD_Leave);
            // 
            // TimeADTP
            // 
            this.TimeADTP.CustomFormat = "HH:mm:ss";
            this.TimeADTP.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TimeADTP.Location = new System.Drawing.Point(104, 40);
            this.TimeADTP.Name = "TimeADTP";
            this.TimeADTP.Size = new System.Drawing.Size(100, 22);
            this.TimeADTP.TabIndex = 1;
            this.TimeADTP.ShowUpDown = true;
            this.TimeADTP.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // PlusALbl
            // 
            this.PlusALbl.Location = new System.Drawing.Point(206, 40);
            this.PlusALbl.Name = "PlusALbl";
            this.PlusALbl.Size = new System.Drawing.Size(18, 22);
            this.PlusALbl.Text = "+";
            this.PlusALbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OffsetACB
            // 
            this.OffsetACB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OffsetACB.Items.AddRange(new object[] {
            "0.0 s",
            "0.1 s",
            "0.2 s",
            "0.3 s",
            "0.4 s",
            "0.5 s",
            "0.6 s",
            "0.7 s",
            "0.8 s",
            "0.9 s"});
            this.OffsetACB.Location = new System.Drawing.Point(226, 40);
            this.OffsetACB.Name = "OffsetACB";
            this.OffsetACB.Size = new System.Drawing.Size(76, 23);
            this.OffsetACB.TabIndex = 2;
            // 
            // SubIDBNUD
            // 
            this.SubIDBNUD.Location = new System.Drawing.Point(12, 72);
            this.SubIDBNUD.Name = "SubIDBNUD";
            this.SubIDBNUD.Size = new System.Drawing.Size(84, 22);
            this.SubIDBNUD.TabIndex = 3;
            this.SubIDBNUD.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.SubIDBNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SubIDBNUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SubIDBNUD.Leave += new System.EventHandler(this.SubIDBNUD_Leave);
            // 
            // TimeBDTP
            // 
            this.TimeBDTP.CustomFormat = "HH:mm:ss";
            this.TimeBDTP.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TimeBDTP.Location = new System.Drawing.Point(104, 72);
            this.TimeBDTP.Name = "TimeBDTP";
            this.TimeBDTP.Size = new System.Drawing.Size(100, 22);
            this.TimeBDTP.TabIndex = 4;
            this.TimeBDTP.ShowUpDown = true;
            this.TimeBDTP.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // PlusBLbl
            // 
            this.PlusBLbl.Location = new System.Drawing.Point(206, 72);
            this.PlusBLbl.Name = "PlusBLbl";
            this.PlusBLbl.Size = new System.Drawing.Size(18, 22);
            this.PlusBLbl.Text = "+";
            this.PlusBLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OffsetBCB
            // 
            this.OffsetBCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OffsetBCB.Items.AddRange(new object[] {
            "0.0 s",
            "0.1 s",
            "0.2 s",
            "0.3 s",
            "0.4 s",
            "0.5 s",
            "0.6 s",
            "0.7 s",
            "0.8 s",
            "0.9 s"});
            this.OffsetBCB.Location = new System.Drawing.Point(226, 72);
            this.OffsetBCB.Name = "OffsetBCB";
            this.OffsetBCB.Size = new System.Drawing.Size(76, 23);
            this.OffsetBCB.TabIndex = 5;
            // 
            // FineTuneCB
            // 
            this.FineTuneCB.Location = new System.Drawing.Point(12, 106);
            this.FineTuneCB.Name = "FineTuneCB";
            this.FineTuneCB.Size = new System.Drawing.Size(288, 22);
            this.FineTuneCB.TabIndex = 6;
            this.FineTuneCB.Text = "Fine Tune";
            this.FineTuneCB.CheckedChanged += new System.EventHandler(this.FineTuneCB_CheckedChanged);
            // 
            // DualRefCB
            // 
            this.DualRefCB.Location = new System.Drawing.Point(12, 132);
            this.DualRefCB.Name = "DualRefCB";
            this.DualRefCB.Size = new System.Drawing.Size(288, 22);
            this.DualRefCB.TabIndex = 7;
            this.DualRefCB.Text = "Second Reference Point";
            this.DualRefCB.CheckedChanged += new System.EventHandler(this.DualRefCB_CheckedChanged);
            // 
            // FileFpsLbl
            // 
            this.FileFpsLbl.Location = new System.Drawing.Point(12, 174);
            this.FileFpsLbl.Name = "FileFpsLbl";
            this.FileFpsLbl.Size = new System.Drawing.Size(84, 18);
            this.FileFpsLbl.Text = "File fps:";
            // 
            // FileFpsNUD
            // 
            this.FileFpsNUD.DecimalPlaces = 3;
            this.FileFpsNUD.Location = new System.Drawing.Point(104, 172);
            this.FileFpsNUD.Name = "FileFpsNUD";
            this.FileFpsNUD.Size = new System.Drawing.Size(100, 22);
            this.FileFpsNUD.TabIndex = 8;
            this.FileFpsNUD.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FileFpsNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FileFpsNUD.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.FileFpsNUD.Leave += new System.EventHandler(this.FileFpsNUD_Leave);
            // 
            // MovieFpsLbl
            // 
            this.MovieFpsLbl.Location = new System.Drawing.Point(572, 12);
            this.MovieFpsLbl.Name = "MovieFpsLbl";
            this.MovieFpsLbl.Size = new System.Drawing.Size(100, 18);
            this.MovieFpsLbl.Text = "Movie fps:";
            // 
            // MovieFpsNUD
            // 
            this.MovieFpsNUD.DecimalPlaces = 3;
            this.MovieFpsNUD.Location = new System.Drawing.Point(676, 10);
            this.MovieFpsNUD.Name = "MovieFpsNUD";
            this.MovieFpsNUD.Size = new System.Drawing.Size(108, 22);
            this.MovieFpsNUD.TabIndex = 7;
            this.MovieFpsNUD.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MovieFpsNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MovieFpsNUD.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.MovieFpsNUD.Leave += new System.EventHandler(this.MovieFpsNUD_Leave);
            // 
            // PreviewTypeLbl
            // 
            this.PreviewTypeLbl.Location = new System.Drawing.Point(572, 42);
            this.PreviewTypeLbl.Name = "PreviewTypeLbl";
            this.PreviewTypeLbl.Size = new System.Drawing.Size(100, 18);
            this.PreviewTypeLbl.Text = "Preview type:";
            // 
            // PreviewTypeCB
            // 
            this.PreviewTypeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PreviewTypeCB.Items.AddRange(new object[] {
            "srt",
            "sub"});
            this.PreviewTypeCB.Location = new System.Drawing.Point(676, 40);
            this.PreviewTypeCB.Name = "PreviewTypeCB";
            this.PreviewTypeCB.Size = new System.Drawing.Size(108, 23);
            this.PreviewTypeCB.TabIndex = 8;
            this.PreviewTypeCB.SelectedIndexChanged += new System.EventHandler(this.PreviewTypeCB_SelectedIndexChanged);
            // 
            // PreviewBtn
            // 
            this.PreviewBtn.Location = new System.Drawing.Point(572, 74);
            this.PreviewBtn.Name = "PreviewBtn";
            this.PreviewBtn.Size = new System.Drawing.Size(100, 26);
            this.PreviewBtn.TabIndex = 9;
            this.PreviewBtn.Text = "Preview";
            this.PreviewBtn.Click += new System.EventHandler(this.PreviewBtn_Click);
            // 
            // SaveBtn
            // 
            this.SaveBtn.Location = new System.Drawing.Point(684, 74);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(100, 26);
            this.SaveBtn.TabIndex = 10;
            this.SaveBtn.Text = "Save Output";
            this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // NewMovieBtn
            // 
            this.NewMovieBtn.Location = new System.Drawing.Point(572, 106);
            this.NewMovieBtn.Name = "NewMovieBtn";
            this.NewMovieBtn.Size = new System.Drawing.Size(100, 26);
            this.NewMovieBtn.TabIndex = 11;
            this.NewMovieBtn.Text = "New Movie";
            this.NewMovieBtn.Click += new System.EventHandler(this.NewMovieBtn_Click);
            // 
            // ExitBtn
            // 
            this.ExitBtn.Location = new System.Drawing.Point(684, 106);
            this.ExitBtn.Name = "ExitBtn";
            this.ExitBtn.Size = new System.Drawing.Size(100, 26);
            this.ExitBtn.TabIndex = 12;
            this.ExitBtn.Text = "Exit";
            this.ExitBtn.Click += new System.EventHandler(this.ExitBtn_Click);
            // 
            // HelpLbl
            // 
            this.HelpLbl.Location = new System.Drawing.Point(572, 140);
            this.HelpLbl.Name = "HelpLbl";
            this.HelpLbl.Size = new System.Drawing.Size(212, 82);
            this.HelpLbl.Text = "Add the subtitle files, give each one or two reference subtitles and the times they should start at, then Preview and Save Output.";
            // 
            // DividerPB
            // 
            this.DividerPB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DividerPB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DividerPB.Location = new System.Drawing.Point(8, 230);
            this.DividerPB.Name = "DividerPB";
            this.DividerPB.Size = new System.Drawing.Size(776, 4);
            this.DividerPB.TabStop = false;
            // 
            // SubtitlePreviewDG
            // 
            this.SubtitlePreviewDG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SubtitlePreviewDG.CaptionText = "Subtitles";
            this.SubtitlePreviewDG.DataMember = "";
            this.SubtitlePreviewDG.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.SubtitlePreviewDG.Location = new System.Drawing.Point(8, 240);
            this.SubtitlePreviewDG.Name = "SubtitlePreviewDG";
            this.SubtitlePreviewDG.Size = new System.Drawing.Size(776, 318);
            this.SubtitlePreviewDG.TabIndex = 13;
            this.SubtitlePreviewDG.ReadOnly = true;
            // 
            // SubtitleMM
            // 
            this.SubtitleMM.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.FileMI,
            this.EditMI,
            this.HelpMI});
            // 
            // FileMI
            // 
            this.FileMI.Index = 0;
            this.FileMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.AddFileMI,
            this.SaveAsMI,
            this.ExitMI});
            this.FileMI.Text = "&File";
            // 
            // AddFileMI
            // 
            this.AddFileMI.Index = 0;
            this.AddFileMI.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.AddFileMI.Text = "&Add File...";
            this.AddFileMI.Click += new System.EventHandler(this.AddFileMI_Click);
            // 
            // SaveAsMI
            // 
            this.SaveAsMI.Index = 1;
            this.SaveAsMI.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.SaveAsMI.Text = "&Save As...";
            this.SaveAsMI.Click += new System.EventHandler(this.SaveAsMI_Click);
            // 
            // ExitMI
            // 
            this.ExitMI.Index = 2;
            this.ExitMI.Text = "E&xit";
            this.ExitMI.Click += new System.EventHandler(this.ExitMI_Click);
            // 
            // EditMI
            // 
            this.EditMI.Index = 1;
            this.EditMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.GenPreviewMI,
            this.NewMovieMI});
            this.EditMI.Text = "&Edit";
            // 
            // GenPreviewMI
            // 
            this.GenPreviewMI.Index = 0;
            this.GenPreviewMI.Text = "Generate &Preview";
            this.GenPreviewMI.Click += new System.EventHandler(this.GenPreviewMI_Click);
            // 
            // NewMovieMI
            // 
            this.NewMovieMI.Index = 1;
            this.NewMovieMI.Text = "&New Movie";
            this.NewMovieMI.Click += new System.EventHandler(this.NewMovieMI_Click);
            // 
            // HelpMI
            // 
            this.HelpMI.Index = 2;
            this.HelpMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.AboutMI});
            this.HelpMI.Text = "&Help";
            // 
            // AboutMI
            // 
            this.AboutMI.Index = 0;
            this.AboutMI.Text = "&About";
            this.AboutMI.Click += new System.EventHandler(this.AboutMI_Click);
            // 
            // AddFileDialog
            // 
            this.AddFileDialog.Filter = "Subtitle files (*.srt, *.sub)|*.srt;*.sub|All files (*.*)|*.*";
            this.AddFileDialog.Multiselect = true;
            this.AddFileDialog.Title = "Add File";
            // 
            // SaveOutputDialog
            // 
            this.SaveOutputDialog.Filter = "SubRip files (*.srt)|*.srt|MicroDVD files (*.sub)|*.sub";
            this.SaveOutputDialog.Title = "Save Output";
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.SubtitlePreviewDG);
            this.Controls.Add(this.DividerPB);
            this.Controls.Add(this.HelpLbl);
            this.Controls.Add(this.ExitBtn);
            this.Controls.Add(this.NewMovieBtn);
            this.Controls.Add(this.SaveBtn);
            this.Controls.Add(this.PreviewBtn);
            this.Controls.Add(this.PreviewTypeCB);
            this.Controls.Add(this.PreviewTypeLbl);
            this.Controls.Add(this.MovieFpsNUD);
            this.Controls.Add(this.MovieFpsLbl);
            this.Controls.Add(this.ControlsGB);
            this.Controls.Add(this.MoveDownBtn);
            this.Controls.Add(this.MoveUpBtn);
            this.Controls.Add(this.RemoveFileBtn);
            this.Controls.Add(this.AddFileBtn);
            this.Controls.Add(this.FileLB);
            this.Controls.Add(this.ListHeadingLbl);
            this.Menu = this.SubtitleMM;
            this.MinimumSize = new System.Drawing.Size(808, 420);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Subtitles";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.ControlsGB.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion
}
