namespace Subtitles
{
    #region Class
    partial class AboutDialog
    {
        private System.Windows.Forms.Button OkBtn;
        private System.Windows.Forms.LinkLabel EmailLL;
        private System.Windows.Forms.PictureBox LogoPB;
        private System.Windows.Forms.Label IconByLbl;
        private System.Windows.Forms.Label TitleLbl;
        private System.Windows.Forms.Label SubtitleLbl;
        private System.Windows.Forms.Label BlurbLbl;
        private System.Windows.Forms.Label HowToTitleLbl;
        private System.Windows.Forms.Label HowTo1Lbl;
        private System.Windows.Forms.Label HowTo2Lbl;
        private System.Windows.Forms.Label HowTo3Lbl;
        private System.Windows.Forms.Label HowTo4Lbl;
        private System.Windows.Forms.Label HowTo5Lbl;
        private System.Windows.Forms.PictureBox Screenshot3PB;
        private System.Windows.Forms.PictureBox Screenshot1PB;
        private System.Windows.Forms.PictureBox Screenshot2PB;
        private System.Windows.Forms.PictureBox Num3aPB;
        private System.Windows.Forms.PictureBox Num4aPB;
        private System.Windows.Forms.ImageList NumIL;
        private System.Windows.Forms.ImageList ArrowBIL;
        private System.Windows.Forms.ImageList ArrowAIL;
        private System.Windows.Forms.ImageList ArrowCIL;
        private System.Windows.Forms.PictureBox Arrow4PB;
        private System.Windows.Forms.PictureBox Num1PB;
        private System.Windows.Forms.PictureBox Num2PB;
        private System.Windows.Forms.PictureBox Num3PB;
        private System.Windows.Forms.PictureBox Num4PB;
        private System.Windows.Forms.PictureBox Num5PB;
        private System.Windows.Forms.PictureBox Arrow1PB;
        private System.Windows.Forms.PictureBox Arrow2PB;
        private System.Windows.Forms.PictureBox Arrow3PB;
        private System.Windows.Forms.Label DisclaimerLbl;
        private System.ComponentModel.IContainer components;

        #region Initialisation
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager RM = new System.ComponentModel.ComponentResourceManager(typeof(AboutDialog));
            this.OkBtn = new System.Windows.Forms.Button();
            this.EmailLL = new System.Windows.Forms.LinkLabel();
            this.LogoPB = new System.Windows.Forms.PictureBox();
            this.IconByLbl = new System.Windows.Forms.Label();
            this.TitleLbl = new System.Windows.Forms.Label();
            this.SubtitleLbl = new System.Windows.Forms.Label();
            this.BlurbLbl = new System.Windows.Forms.Label();
            this.HowToTitleLbl = new System.Windows.Forms.Label();
            this.HowTo1Lbl = new System.Windows.Forms.Label();
            this.HowTo2Lbl = new System.Windows.Forms.Label();
            this.HowTo3Lbl = new System.Windows.Forms.Label();
            this.HowTo4Lbl = new System.Windows.Forms.Label();
            this.HowTo5Lbl = new System.Windows.Forms.Label();
            this.Screenshot3PB = new System.Windows.Forms.PictureBox();
            this.Screenshot1PB = new System.Windows.Forms.PictureBox();
            this.Screenshot2PB = new System.Windows.Forms.PictureBox();
            this.Num3aPB = new System.Windows.Forms.PictureBox();
            this.Num4aPB = new System.Windows.Forms.PictureBox();
            this.NumIL = new System.Windows.Forms.ImageList(this.components);
            this.ArrowBIL = new System.Windows.Forms.ImageList(this.components);
            this.ArrowAIL = new System.Windows.Forms.ImageList(this.components);
            this.ArrowCIL = new System.Windows.Forms.ImageList(this.components);
            this.Arrow4PB = new System.Windows.Forms.PictureBox();
            this.Num1PB = new System.Windows.Forms.PictureBox();
            this.Num2PB = new System.Windows.Forms.PictureBox();
            this.Num3PB = new System.Windows.Forms.PictureBox();
            this.Num4PB = new System.Windows.Forms.PictureBox();
            this.Num5PB = new System.Windows.Forms.PictureBox();
            this.Arrow1PB = new System.Windows.Forms.PictureBox();
            this.Arrow2PB = new System.Windows.Forms.PictureBox();
            this.Arrow3PB = new System.Windows.Forms.PictureBox();
            this.DisclaimerLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OkBtn
            // 
            this.OkBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkBtn.Location = new System.Drawing.Point(428, 680);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(83, 32);
            this.OkBtn.TabIndex = 0;
            this.OkBtn.Text = "OK";
            // 
            // EmailLL
            // 
            this.EmailLL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EmailLL.LinkArea = new System.Windows.Forms.LinkArea(108, 26);
            this.EmailLL.Location = new System.Drawing.Point(240, 182);
            this.EmailLL.Name = "EmailLL";
            this.EmailLL.Size = new System.Drawing.Size(688, 34);
            this.EmailLL.TabIndex = 1;
            this.EmailLL.TabStop = true;
            this.EmailLL.Text = "If you find any bugs, have any suggestions or otherwise require support,\r\n feel f" +
    "ree to email the author at author@subadjuster.example.";
            this.EmailLL.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.EmailLL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EmailLL_LinkClicked);
            // 
            // LogoPB
            // 
            this.LogoPB.BackColor = System.Drawing.Color.LightSkyBlue;
            this.LogoPB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LogoPB.Image = ((System.Drawing.Image)(RM.GetObject("LogoPB.Image")));
            this.LogoPB.Location = new System.Drawing.Point(16, 16);
            this.LogoPB.Name = "LogoPB";
            this.LogoPB.Size = new System.Drawing.Size(216, 192);
            this.LogoPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.LogoPB.TabIndex = 2;
            this.LogoPB.TabStop = false;
            // 
            // IconByLbl
            // 
            this.IconByLbl.Location = new System.Drawing.Point(16, 208);
            this.IconByLbl.Name = "IconByLbl";
            this.IconByLbl.Size = new System.Drawing.Size(216, 24);
            this.IconByLbl.TabIndex = 3;
            this.IconByLbl.Text = "Icon by PixelCrafter9";
            this.IconByLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TitleLbl
            // 
            this.TitleLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TitleLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLbl.Location = new System.Drawing.Point(240, 10);
            this.TitleLbl.Name = "TitleLbl";
            this.TitleLbl.Size = new System.Drawing.Size(688, 40);
            this.TitleLbl.TabIndex = 4;
            this.TitleLbl.Text = "Subtitle Adjuster 1.0";
            this.TitleLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // SubtitleLbl
            // 
            this.SubtitleLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SubtitleLbl.Location = new System.Drawing.Point(240, 50);
            this.SubtitleLbl.Name = "SubtitleLbl";
            this.SubtitleLbl.Size = new System.Drawing.Size(688, 18);
            this.SubtitleLbl.TabIndex = 5;
            this.SubtitleLbl.Text = "Written by Jordan Sample / Released on 03/03/12";
            this.SubtitleLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BlurbLbl
            // 
            this.BlurbLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BlurbLbl.Location = new System.Drawing.Point(240, 72);
            this.BlurbLbl.Name = "BlurbLbl";
            this.BlurbLbl.Size = new System.Drawing.Size(688, 112);
            this.BlurbLbl.TabIndex = 6;
            this.BlurbLbl.Text = "Seeing as you are reading this, you must agree how annoying it is when you want t" +
    "o relax to a nice movie, but it’s not in your language and there are no subtitle" +
    "s in sight! So you decide to download some, but now they’re not in sync! This is" +
    " where Subtitle Adjuster comes in - with this program you can adjust the timing " +
    "of said subtitles. This works by specifying one or two reference points, of whic" +
    "h you know the correct timing, after which Subtitle Adjuster can automatically r" +
    "ecalculate the rest, saving the result as a new subtitle file. So for example, i" +
    "f you wanted to bring the subtitles forward by 5s, you would pick just one refer" +
    "ence point, subtract 5s from the original start time of that subtitle, and enter" +
    " the result under the section ‘Should Start At’. Enjoy your movie!";
            // 
            // HowToTitleLbl
            // 
            this.HowToTitleLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HowToTitleLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.4F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HowToTitleLbl.Location = new System.Drawing.Point(277, 220);
            this.HowToTitleLbl.Name = "HowToTitleLbl";
            this.HowToTitleLbl.Size = new System.Drawing.Size(384, 24);
            this.HowToTitleLbl.TabIndex = 7;
            this.HowToTitleLbl.Text = "But How Do I Use This Program?";
            this.HowToTitleLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // HowTo1Lbl
            // 
            this.HowTo1Lbl.Location = new System.Drawing.Point(44, 272);
            this.HowTo1Lbl.Name = "HowTo1Lbl";
            this.HowTo1Lbl.Size = new System.Drawing.Size(296, 40);
            this.HowTo1Lbl.TabIndex = 8;
            this.HowTo1Lbl.Text = "Start with your movie file and the subtitle file(s) you want to merge and sync to" +
    " the movie.";
            // 
            // HowTo2Lbl
            // 
            this.HowTo2Lbl.Location = new System.Drawing.Point(396, 256);
            this.HowTo2Lbl.Name = "HowTo2Lbl";
            this.HowTo2Lbl.Size = new System.Drawing.Size(264, 48);
            this.HowTo2Lbl.TabIndex = 8;
            this.HowTo2Lbl.Text = "Add the subtitle file(s) to the merge list using the Add File button (Ctrl+O).";
            // 
            // HowTo3Lbl
            // 
            this.HowTo3Lbl.Location = new System.Drawing.Point(692, 400);
            this.HowTo3Lbl.Name = "HowTo3Lbl";
            this.HowTo3Lbl.Size = new System.Drawing.Size(236, 80);
            this.HowTo3Lbl.TabIndex = 8;
            this.HowTo3Lbl.Text = "For each file, add one or two reference points (subtitles for which you know the " +
    "correct timing). You will need to watch snippets of your movie for this!";
            // 
            // HowTo4Lbl
            // 
            this.HowTo4Lbl.Location = new System.Drawing.Point(692, 504);
            this.HowTo4Lbl.Name = "HowTo4Lbl";
            this.HowTo4Lbl.Size = new System.Drawing.Size(232, 40);
            this.HowTo4Lbl.TabIndex = 8;
            this.HowTo4Lbl.Text = "If you\'re working with *.sub files at all, specify all the required frame rates!";
            // 
            // HowTo5Lbl
            // 
            this.HowTo5Lbl.Location = new System.Drawing.Point(692, 576);
            this.HowTo5Lbl.Name = "HowTo5Lbl";
            this.HowTo5Lbl.Size = new System.Drawing.Size(240, 96);
            this.HowTo5Lbl.TabIndex = 8;
            this.HowTo5Lbl.Text = "Save your adjusted movie subtitles using the Save Output button (Ctrl+S). The inp" +
    "ut files are merged into a single output file. Note the nice green colour of th" +
    "e header of the table (not shown to the left) that shows you the output!";
            // 
            // Screenshot3PB
            // 
            this.Screenshot3PB.Image = ((System.Drawing.Image)(RM.GetObject("Screenshot3PB.Image")));
            this.Screenshot3PB.Location = new System.Drawing.Point(16, 400);
            this.Screenshot3PB.Name = "Screenshot3PB";
            this.Screenshot3PB.Size = new System.Drawing.Size(643, 267);
            this.Screenshot3PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Screenshot3PB.TabIndex = 9;
            this.Screenshot3PB.TabStop = false;
            // 
            // Screenshot1PB
            // 
            this.Screenshot1PB.Image = ((System.Drawing.Image)(RM.GetObject("Screenshot1PB.Image")));
            this.Screenshot1PB.Location = new System.Drawing.Point(16, 312);
            this.Screenshot1PB.Name = "Screenshot1PB";
            this.Screenshot1PB.Size = new System.Drawing.Size(298, 82);
            this.Screenshot1PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Screenshot1PB.TabIndex = 10;
            this.Screenshot1PB.TabStop = false;
            // 
            // Screenshot2PB
            // 
            this.Screenshot2PB.Image = ((System.Drawing.Image)(RM.GetObject("Screenshot2PB.Image")));
            this.Screenshot2PB.Location = new System.Drawing.Point(368, 296);
            this.Screenshot2PB.Name = "Screenshot2PB";
            this.Screenshot2PB.Size = new System.Drawing.Size(291, 98);
            this.Screenshot2PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Screenshot2PB.TabIndex = 11;
            this.Screenshot2PB.TabStop = false;
            // 
            // Num3aPB
            // 
            this.Num3aPB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.Num3aPB.Location = new System.Drawing.Point(95, 412);
            this.Num3aPB.Name = "Num3aPB";
            this.Num3aPB.Size = new System.Drawing.Size(22, 22);
            this.Num3aPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Num3aPB.TabIndex = 12;
            this.Num3aPB.TabStop = false;
            // 
            // Num4aPB
            // 
            this.Num4aPB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.Num4aPB.Location = new System.Drawing.Point(176, 574);
            this.Num4aPB.Name = "Num4aPB";
            this.Num4aPB.Size = new System.Drawing.Size(22, 22);
            this.Num4aPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Num4aPB.TabIndex = 12;
            this.Num4aPB.TabStop = false;
            // 
            // NumIL
            // 
            this.NumIL.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.NumIL.ImageSize = new System.Drawing.Size(22, 22);
            this.NumIL.ImageStream = ((System.Windows.Forms.ImageListStreamer)(RM.GetObject("NumIL.ImageStream")));
            this.NumIL.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            // 
            // ArrowBIL
            // 
            this.ArrowBIL.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.ArrowBIL.ImageSize = new System.Drawing.Size(143, 73);
            this.ArrowBIL.ImageStream = ((System.Windows.Forms.ImageListStreamer)(RM.GetObject("ArrowBIL.ImageStream")));
            this.ArrowBIL.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            // 
            // ArrowAIL
            // 
            this.ArrowAIL.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.ArrowAIL.ImageSize = new System.Drawing.Size(34, 27);
            this.ArrowAIL.ImageStream = ((System.Windows.Forms.ImageListStreamer)(RM.GetObject("ArrowAIL.ImageStream")));
            this.ArrowAIL.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            // 
            // ArrowCIL
            // 
            this.ArrowCIL.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.ArrowCIL.ImageSize = new System.Drawing.Size(27, 34);
            this.ArrowCIL.ImageStream = ((System.Windows.Forms.ImageListStreamer)(RM.GetObject("ArrowCIL.ImageStream")));
            this.ArrowCIL.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            // 
            // Arrow4PB
            // 
            this.Arrow4PB.BackColor = System.Drawing.Color.Transparent;
            this.Arrow4PB.Location = new System.Drawing.Point(787, 540);
            this.Arrow4PB.Name = "Arrow4PB";
            this.Arrow4PB.Size = new System.Drawing.Size(27, 34);
            this.Arrow4PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Arrow4PB.TabIndex = 13;
            this.Arrow4PB.TabStop = false;
            // 
            // Num1PB
            // 
            this.Num1PB.BackColor = System.Drawing.Color.Transparent;
            this.Num1PB.Location = new System.Drawing.Point(16, 276);
            this.Num1PB.Name = "Num1PB";
            this.Num1PB.Size = new System.Drawing.Size(22, 22);
            this.Num1PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Num1PB.TabIndex = 13;
            this.Num1PB.TabStop = false;
            // 
            // Num2PB
            // 
            this.Num2PB.BackColor = System.Drawing.Color.Transparent;
            this.Num2PB.Location = new System.Drawing.Point(368, 260);
            this.Num2PB.Name = "Num2PB";
            this.Num2PB.Size = new System.Drawing.Size(22, 22);
            this.Num2PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Num2PB.TabIndex = 13;
            this.Num2PB.TabStop = false;
            // 
            // Num3PB
            // 
            this.Num3PB.BackColor = System.Drawing.Color.Transparent;
            this.Num3PB.Location = new System.Drawing.Point(664, 419);
            this.Num3PB.Name = "Num3PB";
            this.Num3PB.Size = new System.Drawing.Size(22, 22);
            this.Num3PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Num3PB.TabIndex = 13;
            this.Num3PB.TabStop = false;
            // 
            // Num4PB
            // 
            this.Num4PB.BackColor = System.Drawing.Color.Transparent;
            this.Num4PB.Location = new System.Drawing.Point(664, 508);
            this.Num4PB.Name = "Num4PB";
            this.Num4PB.Size = new System.Drawing.Size(22, 22);
            this.Num4PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Num4PB.TabIndex = 13;
            this.Num4PB.TabStop = false;
            // 
            // Num5PB
            // 
            this.Num5PB.BackColor = System.Drawing.Color.Transparent;
            this.Num5PB.Location = new System.Drawing.Point(664, 608);
            this.Num5PB.Name = "Num5PB";
            this.Num5PB.Size = new System.Drawing.Size(22, 22);
            this.Num5PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Num5PB.TabIndex = 13;
            this.Num5PB.TabStop = false;
            // 
            // Arrow1PB
            // 
            this.Arrow1PB.BackColor = System.Drawing.Color.Transparent;
            this.Arrow1PB.Location = new System.Drawing.Point(326, 315);
            this.Arrow1PB.Name = "Arrow1PB";
            this.Arrow1PB.Size = new System.Drawing.Size(34, 27);
            this.Arrow1PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Arrow1PB.TabIndex = 13;
            this.Arrow1PB.TabStop = false;
            // 
            // Arrow2PB
            // 
            this.Arrow2PB.BackColor = System.Drawing.Color.Transparent;
            this.Arrow2PB.Location = new System.Drawing.Point(672, 320);
            this.Arrow2PB.Name = "Arrow2PB";
            this.Arrow2PB.Size = new System.Drawing.Size(143, 73);
            this.Arrow2PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Arrow2PB.TabIndex = 13;
            this.Arrow2PB.TabStop = false;
            // 
            // Arrow3PB
            // 
            this.Arrow3PB.BackColor = System.Drawing.Color.Transparent;
            this.Arrow3PB.Location = new System.Drawing.Point(787, 467);
            this.Arrow3PB.Name = "Arrow3PB";
            this.Arrow3PB.Size = new System.Drawing.Size(27, 34);
            this.Arrow3PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Arrow3PB.TabIndex = 13;
            this.Arrow3PB.TabStop = false;
            // 
            // DisclaimerLbl
            // 
            this.DisclaimerLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DisclaimerLbl.Location = new System.Drawing.Point(674, 232);
            this.DisclaimerLbl.Name = "DisclaimerLbl";
            this.DisclaimerLbl.Size = new System.Drawing.Size(252, 68);
            this.DisclaimerLbl.TabIndex = 14;
            this.DisclaimerLbl.Text = "Please be aware that this program can only deal with the text-based MicroDVD (*.s" +
    "ub) subtitle files and NOT the image-based VobSub (*.idx/*.sub) ones!";
            this.DisclaimerLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AboutDialog
            // 
            this.AcceptButton = this.OkBtn;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(938, 722);
            this.Controls.Add(this.Num5PB);
            this.Controls.Add(this.Num4PB);
            this.Controls.Add(this.Num3PB);
            this.Controls.Add(this.Num2PB);
            this.Controls.Add(this.Arrow1PB);
            this.Controls.Add(this.Num4aPB);
            this.Controls.Add(this.Num3aPB);
            this.Controls.Add(this.Num1PB);
            this.Controls.Add(this.Arrow2PB);
            this.Controls.Add(this.Arrow3PB);
            this.Controls.Add(this.Arrow4PB);
            this.Controls.Add(this.DisclaimerLbl);
            this.Controls.Add(this.Screenshot2PB);
            this.Controls.Add(this.Screenshot1PB);
            this.Controls.Add(this.HowTo1Lbl);
            this.Controls.Add(this.HowToTitleLbl);
            this.Controls.Add(this.BlurbLbl);
            this.Controls.Add(this.SubtitleLbl);
            this.Controls.Add(this.TitleLbl);
            this.Controls.Add(this.IconByLbl);
            this.Controls.Add(this.LogoPB);
            this.Controls.Add(this.EmailLL);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.HowTo2Lbl);
            this.Controls.Add(this.HowTo3Lbl);
            this.Controls.Add(this.HowTo4Lbl);
            this.Controls.Add(this.HowTo5Lbl);
            this.Controls.Add(this.Screenshot3PB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 440);
            this.Name = "AboutDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About Subtitle Adjuster";
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
