/*
 * A Windows form that merges several subtitle files, time-based .srt and frame-based .sub, into
 * one output aligned to a movie. Each file is fitted by one or two reference subtitles placed at
 * chosen movie times. AddFileHandler parses files into ListElem entries in FileLB, and each entry
 * keeps a CtrlState snapshot of the reference controls. IndexChangedHandler stores the controls
 * into the previously shown entry (CurLE) before loading the next. PreviewOutputHandler fits every
 * file, joins them in list order into PreviewLE and shows that, and SaveOutputHandler re-runs the
 * preview and then writes it out.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Data;

using System.IO;
using System.Text;
using System.Globalization;

namespace Subtitles {

	public partial class MainForm : System.Windows.Forms.Form {

		public AboutDialog AD;

		/// <summary>
		/// Shared by every instance of the form and built only by the first ClassInit call. The
		/// column sets mirror the two formats: clock-time strings for srt and frame numbers for
		/// sub.
		/// </summary>
		public static DataTable DTEmptySrt = null,
							    DTEmptySub = null;

		/// <summary>
		/// The entry whose CtrlState the controls currently show. IndexChangedHandler writes the
		/// controls back into CurLE.CS before switching, so CurLE must never be null and must be
		/// the entry last loaded into the controls. It is PreviewLE when no file is selected.
		/// </summary>
		public ListElem CurLE;
		/// <summary>
		/// Holds the merged output list and its table. Its SubAL and DT are set to null whenever a
		/// file is selected or a new movie starts, so a preview only exists while FileLB has no
		/// selection.
		/// </summary>
		public ListElem PreviewLE;
		/// <summary>
		/// True from a successful PreviewOutputHandler run until a file is selected or a new movie
		/// starts. PreviewTypeCB_SelectedIndexChanged uses it to decide whether to rebuild the
		/// preview table.
		/// </summary>
		public bool PrevMode;

		private System.Windows.Forms.OpenFileDialog AddFileDialog;
		private System.Windows.Forms.ListBox FileLB;
		private System.Windows.Forms.DataGrid SubtitlePreviewDG;
		private System.Windows.Forms.Button AddFileBtn;
		private System.Windows.Forms.Button RemoveFileBtn;
		private System.Windows.Forms.Button MoveUpBtn;
		private System.Windows.Forms.Button MoveDownBtn;
		private System.Windows.Forms.MainMenu SubtitleMM;
		private System.Windows.Forms.DateTimePicker TimeADTP;
		private System.Windows.Forms.ComboBox OffsetACB;
		private System.Windows.Forms.Label PlusALbl;
		private System.Windows.Forms.ComboBox OffsetBCB;
		private System.Windows.Forms.DateTimePicker TimeBDTP;
		private System.Windows.Forms.Label PlusBLbl;
		private System.Windows.Forms.CheckBox FineTuneCB;
		private System.Windows.Forms.CheckBox DualRefCB;
		private System.Windows.Forms.Button PreviewBtn;
		private System.Windows.Forms.Label ListHeadingLbl;
		private System.Windows.Forms.GroupBox ControlsGB;
		private System.Windows.Forms.Label ShouldStartLbl;
		private System.Windows.Forms.Label SubtitleLbl;
		private System.Windows.Forms.NumericUpDown SubIDANUD;
		private System.Windows.Forms.Label PreviewTypeLbl;
		private System.Windows.Forms.ComboBox PreviewTypeCB;
		private System.Windows.Forms.Button SaveBtn;
		private System.Windows.Forms.NumericUpDown SubIDBNUD;
		private System.Windows.Forms.Button NewMovieBtn;
		private System.Windows.Forms.Button ExitBtn;
		private System.Windows.Forms.MenuItem FileMI;
		private System.Windows.Forms.MenuItem AddFileMI;
		private System.Windows.Forms.MenuItem SaveAsMI;
		private System.Windows.Forms.MenuItem ExitMI;
		private System.Windows.Forms.MenuItem EditMI;
		private System.Windows.Forms.MenuItem GenPreviewMI;
		private System.Windows.Forms.MenuItem NewMovieMI;
		private System.Windows.Forms.MenuItem HelpMI;
		private System.Windows.Forms.MenuItem AboutMI;
		private System.Windows.Forms.SaveFileDialog SaveOutputDialog;
		private System.Windows.Forms.Label HelpLbl;
		private System.Windows.Forms.NumericUpDown FileFpsNUD;
		private System.Windows.Forms.Label FileFpsLbl;
		private System.Windows.Forms.NumericUpDown MovieFpsNUD;
		private System.Windows.Forms.Label MovieFpsLbl;
		private PictureBox DividerPB;
		private Container components = null;

		public MainForm() {
			// InitializeComponent must run first, because ClassInit writes to the controls it
			// creates.
			InitializeComponent();
			ClassInit();
		}


		protected override void Dispose(bool Disposing) {
			if (Disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(Disposing);
		}

		protected void ClassInit() {

			AD = new AboutDialog();

			if (DTEmptySrt == null) {
				DTEmptySrt = new DataTable("Empty Srt");
				DTEmptySrt.Columns.Add("ID", typeof(uint));
				DTEmptySrt.Columns.Add("Display Start", typeof(string));
				DTEmptySrt.Columns.Add("Display End", typeof(string));
				DTEmptySrt.Columns.Add("Subtitle Text", typeof(string));
			}
			if (DTEmptySub == null) {
				DTEmptySub = new DataTable("Empty Sub");
				DTEmptySub.Columns.Add("ID", typeof(uint));
				DTEmptySub.Columns.Add("Start Frame", typeof(uint));
				DTEmptySub.Columns.Add("Stop Frame", typeof(uint));
				DTEmptySub.Columns.Add("Subtitle Text", typeof(string));
			}

			PreviewLE = new ListElem();
			// CurLE must be set before NewMovieHandler below: IndexChangedHandler starts with
			// CSFromControls(CurLE.CS), which would dereference a null CurLE.
			CurLE = PreviewLE;
			PrevMode = false;

			MovieFpsNUD.Value = 30;
			PreviewTypeCB.SelectedIndex = 0;
			// Clears the list with no confirmation and no add dialog, leaving the form in its
			// empty, no-selection state.
			NewMovieHandler(false, false);
			IndexChangedHandler();
		}

		/// <summary>
		/// Parses one .sub line per subtitle in the form {start}{stop}{modifier}text. Splitting
		/// "{100}{250}Hello|world" on braces gives "", "100", "", "250", "Hello|world", so parts 1
		/// and 3 are the frames and the last part is the text. On any exception it shows the line
		/// number and returns null, which makes AddFileHandler skip the file.
		/// </summary>
		private ArrayList ParseSubFile(StreamReader SR) {

			// Counts every line read, blank ones included, so the error message can point at the
			// failing line.
			uint LineNum = 0;

			try {
				ArrayList SubAL = new ArrayList(512);
				SubElement Tmp = new SubElement();
				string tmpLine;
				// The ID counter advances only on non-empty lines, so IDs run 1..n with no gaps.
				uint i = 1;

				while (true) {

					tmpLine = SR.ReadLine();   //Read a new line
					if (tmpLine == null) {     //End of file reached?
						break;
					}
					LineNum++;                 //Line number counter

					Tmp.ResetObject();              //Initialise object
					Tmp.FileType = SubType.ST_SUB;  //Set file type identifier

					tmpLine = tmpLine.Trim();       //Trim whitespace from start & end

					if (tmpLine.Length > 0) {       //Only parse non-empty lines!
						string[] TmpA = tmpLine.Split("{}".ToCharArray());

						if (TmpA.Length < 5) {      //Not enough parts on this line...
							throw new FormatException("Unexpected line format, too few parts!");
						}

						Tmp.SubID = i++;                             //In a .sub file, the 'ID' is the count of non-empty lines
						Tmp.StartFrame = uint.Parse(TmpA[1]);        //start frame
						Tmp.StopFrame = uint.Parse(TmpA[3]);         //stop frame
						// With a modifier, "{10}{20}{y:i}Hi" splits into seven parts: part 5 is
						// "y:i" and gets its braces back, and "Hi" is the last part.
						if (TmpA.Length > 5) {
							Tmp.Modifier = "{" + TmpA[5] + "}";      //display modifier ({y:u})
						} else {
							Tmp.Modifier = string.Empty;
						}
						// Text is always the last part, so any brace inside the text would cut off
						// what comes before it.
						Tmp.SubText = TmpA[TmpA.Length - 1].Replace("|", "\r\n");  //subtitle

						SubAL.Add(new SubElement(Tmp));
					} //tmpLine.Length > 0
				} //end of file control point
				SubAL.TrimToSize();
				return SubAL;
			}
			catch (Exception EX) {
				MessageBox.Show("Failed to parse .sub file!\r\n\r\nDetails:\r\n" +
								 EX.Message + "\r\n" +
								 "Line number: " + LineNum.ToString(),
								 "File Parse Error",
								 MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			return null;
		}

		/// <summary>
		/// A three-state reader that cycles LT_NUM, LT_TIME, LT_TEXT and back, collecting one block
		/// per cycle. A non-numeric number line, a blank or malformed timing line, or a bad time
		/// throws, and the catch reports it and returns null.
		/// </summary>
		private ArrayList ParseSrtFile(StreamReader SR) {

			// LineNum counts every line, including blank ones, so the error message points at the
			// real line.
			uint LineNum = 0;

			try {
				ArrayList SubAL = new ArrayList(512);
				SubElement Tmp = new SubElement();
				string tmpLine;
				// Each block is a number line, a timing line, then text lines up to a blank line.
				LineType Expect = LineType.LT_NUM;

				while (true) {

					tmpLine = SR.ReadLine();   //Read a new line
					if (tmpLine == null) {     //End of file reached?
						if (Expect == LineType.LT_TEXT) {
							// A file that ends while still waiting for a timing line drops that
							// last, incomplete number-only block.
							SubAL.Add(new SubElement(Tmp));  //Keep a last block with no blank line after it
						}
						break;
					}
					LineNum++;                 //Line number counter

					tmpLine = tmpLine.Trim();  //Trim whitespace from start & end

					switch (Expect) {
						case LineType.LT_NUM:
							if (tmpLine.Length > 0) {   //Skip blank lines between blocks
								Tmp.ResetObject();      //Initialise object (type ST_SRT)
								Tmp.SubID = uint.Parse(tmpLine);
								Expect = LineType.LT_TIME;
							}
							break;
						case LineType.LT_TIME:
							// SubRip puts a comma before the milliseconds; a full stop is read too.
							string[] TmpA = tmpLine.Replace(',', '.').Split(new string[] { "-->" }, StringSplitOptions.None);

							if (TmpA.Length != 2) {     //Not a start --> end pair...
								throw new FormatException("Unexpected timing line format!");
							}
							Tmp.SubStart = TimeSpan.ParseExact(TmpA[0].Trim(), @"hh\:mm\:ss\.fff", CultureInfo.InvariantCulture);
							Tmp.SubEnd = TimeSpan.ParseExact(TmpA[1].Trim(), @"hh\:mm\:ss\.fff", CultureInfo.InvariantCulture);
							Expect = LineType.LT_TEXT;
							break;
						default:
							if (tmpLine.Length > 0) {   //Text lines are joined with CRLF
								Tmp.SubText += (Tmp.SubText.Length > 0 ? "\r\n" : string.Empty) + tmpLine;
							} else {                    //A blank line ends the block
								SubAL.Add(new SubElement(Tmp));
								Expect = LineType.LT_NUM;
							}
							break;
					}
				} //end of file control point
				SubAL.TrimToSize();
				return SubAL;
			}
			catch (Exception EX) {
				MessageBox.Show("Failed to parse .srt file!\r\n\r\nDetails:\r\n" +
								 EX.Message + "\r\n" +
								 "Line number: " + LineNum.ToString(),
								 "File Parse Error",
								 MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			return null;
		}

		/// <summary>
		/// Writes PreviewLE.SubAL as numbered srt blocks, so SubAL must not be null. Each time is
		/// added to midnight and formatted, so 62.5 s is written as 00:01:02,500. The trailing
		/// blank line is what ParseSrtFile uses to end a block.
		/// </summary>
		private void WriteSrtFile(StreamWriter SW) {
			SubElement TmpSE;
			IEnumerator TmpIE = PreviewLE.SubAL.GetEnumerator();

			if (TmpIE.MoveNext()) {
				do {
					TmpSE = (SubElement)TmpIE.Current;

					//Write out the subID
					SW.WriteLine(TmpSE.SubID);

					//Write out display timing info
					SW.WriteLine(DateTime.Today.Add(TmpSE.SubStart).ToString("HH:mm:ss,fff", CultureInfo.InvariantCulture) + " --> " +
								 DateTime.Today.Add(TmpSE.SubEnd).ToString("HH:mm:ss,fff", CultureInfo.InvariantCulture));

					//Write out the subtitle...
					SW.WriteLine(TmpSE.SubText);
					//then finally a single empty line to keep them apart...
					SW.WriteLine(string.Empty);

				} while (TmpIE.MoveNext());

			}
		}

		/// <summary>
		/// The reverse of ParseSubFile: one line per subtitle. Modifier already carries its braces
		/// or is empty, and line breaks go back to "|".
		/// </summary>
		private void WriteSubFile(StreamWriter SW) {
			SubElement TmpSE;
			IEnumerator TmpIE = PreviewLE.SubAL.GetEnumerator();

			if (TmpIE.MoveNext()) {
				do {
					TmpSE = (SubElement)TmpIE.Current;

					//Write out timing info and subtitle...
					SW.WriteLine("{" + TmpSE.StartFrame.ToString() + "}" +
								 "{" + TmpSE.StopFrame.ToString() + "}" +
								 TmpSE.Modifier +
								 TmpSE.SubText.Replace("\r\n", "|"));

				} while (TmpIE.MoveNext());

			}
		}

		/// <summary>
		/// Handles every file picked in the dialog. The type comes from the extension, compared
		/// case-insensitively, and unknown types are reported and skipped. A file whose parse
		/// returns null is not added. Each added file becomes the selected item, so the last one
		/// added stays selected.
		/// </summary>
		private void AddFileHandler() {

			if (AddFileDialog.ShowDialog() == DialogResult.OK) {

				string TmpFN;
				SubType TmpT;

				for (int i = 0; i < AddFileDialog.FileNames.Length; i++) {
					TmpFN = AddFileDialog.FileNames[i];

					//Detect file type, if not recognised by extension, skip over it
					string TmpExt = Path.GetExtension(TmpFN);
					if (string.Equals(TmpExt, ".srt", StringComparison.OrdinalIgnoreCase) == true) {
						TmpT = SubType.ST_SRT;
					} else if (string.Equals(TmpExt, ".sub", StringComparison.OrdinalIgnoreCase) == true) {
						TmpT = SubType.ST_SUB;
					} else {
						MessageBox.Show("Could not recognise subtitle file type!\r\n" +
										 "Path: " + TmpFN,
										 "Add File Error",
										 MessageBoxButtons.OK, MessageBoxIcon.Warning);
						continue;
					}

					if (File.Exists(TmpFN) == true) {
						ArrayList TmpAL = null;
						StreamReader SR = new StreamReader(TmpFN, Encoding.UTF8);

						switch (TmpT) {
							case SubType.ST_SRT:
								TmpAL = ParseSrtFile(SR);
								break;
							case SubType.ST_SUB:
								TmpAL = ParseSubFile(SR);
								break;
							default:
								MessageBox.Show("Could not recognise subtitle file type!\r\n" +
												 "Path: " + TmpFN,
												 "Add File Error",
												 MessageBoxButtons.OK, MessageBoxIcon.Warning);
								break;
						}
						if (TmpAL != null) {
							ListElem TmpLE = new ListElem(Path.GetFileName(TmpFN), TmpAL, TmpT);
							FileLB.Items.Add(TmpLE);
							FileLB.SelectedItem = TmpLE;
						}
						SR.Close();
					} else {
						MessageBox.Show("File could not be found!\r\n" +
										 "Path: " + TmpFN,
										 "Add File Error",
										 MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				} //for each file
			}
		}

		/// <summary>
		/// Keeps the selection at the same position after removal, or moves it back one when the
		/// last item was removed. Example: with three items, removing index 2 selects index 1.
		/// Removing the only item selects -1, which clears the selection.
		/// </summary>
		private void RemoveFileHandler() {
			int i = FileLB.SelectedIndex;

			if (i >= 0) {
				FileLB.Items.RemoveAt(i);

				if (i >= FileLB.Items.Count) {
					FileLB.SelectedIndex = (i - 1);	//Reselect correct index
				} else {
					FileLB.SelectedIndex = i;	//Reselect correct index
				}
			}
		}

		/// <summary>
		/// Switches the controls between entries. The outgoing entry's settings are saved first,
		/// then the selected file's settings are loaded, or PreviewLE's when nothing is selected.
		/// </summary>
		private void IndexChangedHandler() {
			CSFromControls(CurLE.CS);
			// The maximums are raised before ControlsFromCS so that loading a stored SubIDA or
			// SubIDB is not rejected by a smaller maximum left over from the previous file. They
			// are narrowed to the file's subtitle count afterwards.
			SubIDANUD.Maximum = decimal.MaxValue;
			SubIDBNUD.Maximum = decimal.MaxValue;

			if (FileLB.SelectedIndex >= 0) {
				ControlsSetEnabled(true);

				ListElem SelLE = (ListElem)FileLB.SelectedItem;
				SubtitlePreviewDG.DataSource = SelLE.DT;
				ControlsFromCS(SelLE.CS);
				CurLE = SelLE;
				SubIDANUD.Maximum = SelLE.SubAL.Count;
				SubIDBNUD.Maximum = SelLE.SubAL.Count;
				SubtitlePreviewDG.CaptionForeColor = Color.MidnightBlue;
				SubtitlePreviewDG.CaptionBackColor = Color.LightSteelBlue;
				MovieFpsNUD.Enabled = true;
				// Selecting a file drops any generated preview.
				PrevMode = false;
				PreviewLE.DT = null;
				PreviewLE.SubAL = null;
			} else {
				ControlsSetEnabled(false);
				SubtitlePreviewDG.DataSource = PreviewLE.DT;
				ControlsFromCS(PreviewLE.CS);
				CurLE = PreviewLE;
				SubIDANUD.Maximum = 9999;
				SubIDBNUD.Maximum = 9999;
			}
		}

		/// <summary>
		/// Builds the merged output in two passes. The first pass fits each file with movieTime =
		/// fileTime * Ratio + Offset. The second pass transforms every subtitle, drops or trims
		/// those that overlap earlier output, and renumbers the rest. Returns false, after a
		/// message, on any setting it cannot use.
		/// </summary>
		private bool PreviewOutputHandler() {
			CSFromControls(CurLE.CS);	//Make sure latest user selections are logged in list if not done already

			SubType OutputType;
			switch (PreviewTypeCB.SelectedIndex) {
				case 0:
					OutputType = SubType.ST_SRT;
					break;
				case 1:
					OutputType = SubType.ST_SUB;
					break;
				default:
					MessageBox.Show("Unrecognised preview file type!",
									"Preview Error",
									MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
			}

			if (FileLB.Items.Count < 1) {
				MessageBox.Show("No input - the list of subtitle files is empty!\r\n" +
								 "Try adding some by clicking 'Add File'...",
								 "No Preview",
								 MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}

			//Calculate offsets and ratios caused by end adjustments...
			double[] Ratios = new double[FileLB.Items.Count];
			Ratios.Initialize();
			double[] Offsets = new double[FileLB.Items.Count];
			Offsets.Initialize();

			uint ITmp = 0;
			IEnumerator TmpIE = FileLB.Items.GetEnumerator();
			double TmpA, TmpB;
			double TmpRL;
			SubElement SEA, SEB;
			if (TmpIE.MoveNext()) {
				do {
					ListElem TmpLE = (ListElem)TmpIE.Current;

					// SubIDA and SubIDB are 1-based positions in the file's list, not SubID
					// values.
					SEA = (SubElement)TmpLE.SubAL[Decimal.ToInt32(TmpLE.CS.SubIDA) - 1];
					SEB = (SubElement)TmpLE.SubAL[Decimal.ToInt32(TmpLE.CS.SubIDB) - 1];

					//Time reference point A
					if (SEA.FileType == SubType.ST_SRT) {
						TmpA = SEA.SubStart.TotalSeconds;
					} else if (SEA.FileType == SubType.ST_SUB) {
						// Frame-based reference times are converted to seconds with the file's own
						// frame rate. Example: frame 2500 at 25 fps is 100 s.
						TmpA = Convert.ToDouble(SEA.StartFrame) / Decimal.ToDouble(TmpLE.CS.FileFps);
					} else {
						MessageBox.Show("Unrecognised input file type!\r\n" +
										"Subtitle ID: " + SEA.SubID.ToString() + "\r\n" +
										"Filename: " + TmpLE.DispName,
										"Preview Error",
										MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
					//Time reference point B
					if (SEB.FileType == SubType.ST_SRT) {
						TmpB = SEB.SubStart.TotalSeconds;
					} else if (SEB.FileType == SubType.ST_SUB) {
						TmpB = Convert.ToDouble(SEB.StartFrame) / Decimal.ToDouble(TmpLE.CS.FileFps);
					} else {
						MessageBox.Show("Unrecognised subtitle element file type!\r\n" +
										"Subtitle ID: " + SEB.SubID.ToString() + "\r\n" +
										"Filename: " + TmpLE.DispName,
										"Preview Error",
										MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

					//MovieTime(Index) = NewTime(Index) * Ratio + Offset
					double RefTime1 = TmpLE.CS.TimeA.TimeOfDay.TotalSeconds;
					double RefTime2 = TmpLE.CS.TimeB.TimeOfDay.TotalSeconds;
					if (TmpLE.CS.FineTune == true) {
						// The offset box's selected index adds tenths of a second. Example: index
						// 3 adds 0.3 s.
						RefTime1 += Convert.ToDouble(TmpLE.CS.OffsetA) * 0.1;
						RefTime2 += Convert.ToDouble(TmpLE.CS.OffsetB) * 0.1;
					}
					if (TmpLE.CS.DualRef == true) {
						// Dual reference example: subtitles at 100 s and 1100 s placed at 105 s
						// and 1155 s give Ratio (1155-105)/1000 = 1.05 and Offset 105 - 1.05*100 =
						// 0.
						TmpRL = TmpB - TmpA;
						if (Math.Abs(TmpRL) < 5.0) {
							MessageBox.Show("Chosen reference points are too close together "+
											"(within 5s of each other)!\r\n" +
											"Please re-adjust the reference points.",
											"Preview Error",
											MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
						Ratios[ITmp] = (RefTime2 - RefTime1) / TmpRL;
						Offsets[ITmp] = RefTime1 - (Ratios[ITmp] * TmpA);
						// Ratios are only accepted between 0.25 and 4. A negative ratio means the
						// two points would swap order and gets its own message.
						if (Ratios[ITmp] < 0.25 || Ratios[ITmp] > 4.0) {
							if(Ratios[ITmp] < 0.0){
								MessageBox.Show("Cannot reverse the time scale - a subtitle with a higher ID must have a higher start time!\r\n"+
												"Please re-adjust the reference points.",
												"Preview Error",
												MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}else{
								MessageBox.Show("Cannot change time scale by more than a factor of 4!\r\n" +
												"Please re-adjust the reference points.\r\n" +
												"Current attempted scale factor is " + Ratios[ITmp].ToString() + ".",
												"Preview Error",
												MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
							return false;
						}
					} else {
						Ratios[ITmp] = 1.0;
						// Single reference: a shift only. Example: a subtitle at 100 s placed at
						// 1:45 gives Offset 5.
						Offsets[ITmp] = RefTime1 - TmpA;
					}
					ITmp++;

				} while (TmpIE.MoveNext());
			} //if empty

			SubElement Tmp = new SubElement();
			// i numbers the kept output subtitles from 1, and j indexes Ratios and Offsets in the
			// same list order as the first pass.
			uint i = 1, j = 0;
			// LastTime is the end of the last kept subtitle across all files, so files later in
			// the list can lose subtitles that overlap earlier ones.
			double LastTime = 0.0;
			bool bMultiOOC = false;
			string TmpStr = string.Empty;

			PreviewLE.SubAL = new ArrayList(512);
			TmpIE.Reset();
			if (TmpIE.MoveNext()) {
				do {
					ListElem TmpLE = (ListElem)TmpIE.Current;
					uint TmpOOCC = 0;	//out of chronological order
					IEnumerator TmpIE2 = TmpLE.SubAL.GetEnumerator();
					if (TmpIE2.MoveNext()) {
						do {
							SubElement TmpSE = (SubElement)TmpIE2.Current;

							switch (TmpSE.FileType) {
								case SubType.ST_SRT:
									//Time * Ratio + Offset
									TmpA = (TmpSE.SubStart.TotalSeconds * Ratios[j]) + Offsets[j];
									TmpB = (TmpSE.SubEnd.TotalSeconds * Ratios[j]) + Offsets[j];
									break;
								case SubType.ST_SUB:
									TmpA = ((Convert.ToDouble(TmpSE.StartFrame) * Ratios[j]) /
											Decimal.ToDouble(TmpLE.CS.FileFps)) + Offsets[j];
									TmpB = ((Convert.ToDouble(TmpSE.StopFrame) * Ratios[j]) /
											Decimal.ToDouble(TmpLE.CS.FileFps)) + Offsets[j];
									break;
								default:
									MessageBox.Show("Unrecognised subtitle element file type!\r\n" +
													"Subtitle ID: " + TmpSE.SubID.ToString() + "\r\n" +
													"Filename: " + TmpLE.DispName,
													"Preview Error",
													MessageBoxButtons.OK, MessageBoxIcon.Warning);

									PreviewLE.DT = null;
									PreviewLE.SubAL = null;
									IndexChangedHandler();
									return false;
							}

							//Round to ms for display and chronological reasons
							TmpA = Math.Round(TmpA, 3);
							TmpB = Math.Round(TmpB, 3);
							//Swap if order got inverted...
							if (TmpA > TmpB) {
								double TmpC = TmpA;
								TmpA = TmpB;
								TmpB = TmpC;
							}

							//Make sure it doesn't start before the last one ended...
							if (TmpA < (LastTime + 0.0005)) {
								//Does it end before the last one ended as well?
								if (TmpB < (LastTime + 0.0005)) {
									//Completely out of chronological order!
									TmpOOCC++;
									// TmpOOCC counts drops in the current file. The first drops
									// are listed in TmpStr, and the third drop in one file sets
									// bMultiOOC, after which no more are listed. The warning only
									// appears once bMultiOOC is set.
									if (bMultiOOC == true) {
										//already got value for multiple
										continue;
									} else {
										//check if previously any number of out-of-order subs
										if (TmpOOCC > 2) {
											//multiple subs OOC
											bMultiOOC = true;
										} else if (TmpOOCC > 3) {
											//got list of a few
											continue;
										}

										//write to output string
										TmpStr += "\r\nFile: " + TmpLE.DispName +
												   " / ID: " + TmpSE.SubID.ToString() +
												   " / Transformed Time: " +
													DateTime.Today.Add(TimeSpan.FromSeconds(TmpA)).ToString("HH:mm:ss.fff");
										continue;	//do not add it to the list either...
									}
								} else {
									//should still be readable if forced later on
									TmpA = LastTime + 0.001;
								}
							}
							//Record last time for next time round
							LastTime = TmpB;

							//Fill in some default stuff...
							Tmp.FileType = OutputType;
							Tmp.SubID = i++;
							Tmp.SubStart = TimeSpan.FromSeconds(TmpA);
							Tmp.SubEnd = TimeSpan.FromSeconds(TmpB);
							Tmp.SubText = TmpSE.SubText;
							// Both the frame fields and the time fields are filled whatever the
							// output type, so either writer and either preview table can use the
							// same list. Example: 62.5 s at 25 fps is 1562.5, which
							// Convert.ToUInt32 rounds to even, giving 1562.
							Tmp.StartFrame = Convert.ToUInt32(Decimal.ToDouble(MovieFpsNUD.Value) * TmpA);
							Tmp.StopFrame = Convert.ToUInt32(Decimal.ToDouble(MovieFpsNUD.Value) * TmpB);
							//Remember to keep original subtitle display info...
							Tmp.Modifier = TmpSE.Modifier;

							//Keep frame numbers at 1 or above...
							if (Tmp.StartFrame < 1) { Tmp.StartFrame = 1; }
							if (Tmp.StopFrame < 1) { Tmp.StopFrame = 1; }

							PreviewLE.SubAL.Add(new SubElement(Tmp));

						} while (TmpIE2.MoveNext());
					}
					j++;
				} while (TmpIE.MoveNext());
			}
			PreviewLE.SubAL.TrimToSize();

			// The table is built before the selection is cleared. IndexChangedHandler with no
			// selection then binds PreviewLE.DT, whereas selecting a file would discard the data.
			PreviewLE.ALtoDT(PreviewLE.SubAL, OutputType, true);

			FileLB.SelectedIndex = -1;
			IndexChangedHandler();
			SubtitlePreviewDG.CaptionForeColor = Color.DarkGreen;
			SubtitlePreviewDG.CaptionBackColor = Color.PaleGreen;
			// Movie fps is locked while the preview shows, because the frame numbers above were
			// derived from it.
			MovieFpsNUD.Enabled = false;

			PrevMode = true;

			if (bMultiOOC == true) {
				MessageBox.Show("Multiple subtitles were out of chronological order and have been omitted!\r\n" +
								 "This can be due to overlap between subtitle files.\r\n" +
								 "First few omitted subtitles:" + TmpStr + "\r\n...",
								 "Warning",
								 MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			return true;
		}

		/// <summary>
		/// Always regenerates the preview first, so the file written matches the current settings.
		/// The written format follows the chosen extension and not the preview type, and an
		/// unrecognised extension falls back to srt.
		/// </summary>
		private void SaveOutputHandler() {
			if (PreviewOutputHandler()) {
				if (PreviewLE.SubAL == null) {
					MessageBox.Show("Pointer to output array of subtitles is NULL!\r\n" +
									 "Cannot retrieve required subtitle data!",
									 "Save Error",
									 MessageBoxButtons.OK, MessageBoxIcon.Warning);
				} else {
					switch (PreviewTypeCB.SelectedIndex) {
						case 0:
							// FilterIndex is 1-based, so preview type 0 (srt) maps to filter 1.
							SaveOutputDialog.FilterIndex = 1;
							break;
						case 1:
							SaveOutputDialog.FilterIndex = 2;
							break;
						default:
							SaveOutputDialog.FilterIndex = 1;
							break;
					}

					if (SaveOutputDialog.ShowDialog() == DialogResult.OK) {
						string OutputFN = SaveOutputDialog.FileName;

						//Detect output file type by extension
						string TmpExt = Path.GetExtension(OutputFN);
						
						// false overwrites any existing file.
						StreamWriter SW = new StreamWriter(OutputFN, false, Encoding.UTF8);

						if (string.Equals(TmpExt, ".srt", StringComparison.OrdinalIgnoreCase) == true) {
							WriteSrtFile(SW);
						} else if (string.Equals(TmpExt, ".sub", StringComparison.OrdinalIgnoreCase) == true) {
							WriteSubFile(SW);
						} else {
							MessageBox.Show("Could not parse a recognised file type from output file name"+
											" - using srt format by default!",
											"Save Warning",
											MessageBoxButtons.OK, MessageBoxIcon.Warning);
							WriteSrtFile(SW);
						}
						SW.Close();
					}
				}
			}
		}

		/// <summary>
		/// With Confirm false the question is skipped by short-circuit. The selection is cleared
		/// before the items are removed, and IndexChangedHandler then saves the controls into the
		/// current entry and loads PreviewLE's settings.
		/// </summary>
		private void NewMovieHandler(bool Confirm, bool AddAfter) {
			if (Confirm == false ||
					MessageBox.Show("Continue and lose any unsaved work?",
								"New Movie",
								MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

				MovieFpsNUD.Value = 30;
				SubtitlePreviewDG.CaptionForeColor = Color.MidnightBlue;
				SubtitlePreviewDG.CaptionBackColor = Color.LightSteelBlue;
				MovieFpsNUD.Enabled = true;
				PrevMode = false;
				PreviewLE.DT = null;
				PreviewLE.SubAL = null;
				FileLB.SelectedIndex = -1;
				FileLB.Items.Clear();
				IndexChangedHandler();

				if (AddAfter == true) {
					AddFileHandler();
				}
			}
		}

		//Control Handling and Update Methods...

		private void UpdateEnabled() {
			bool FineTune = FineTuneCB.Checked,
					DualRef = DualRefCB.Checked;

			PlusALbl.Enabled = FineTune;
			PlusBLbl.Enabled = (FineTune == true && DualRef == true) ? true : false;

			OffsetACB.Enabled = FineTune;
			OffsetBCB.Enabled = (FineTune == true && DualRef == true) ? true : false;

			SubIDBNUD.Enabled = DualRef;

			TimeBDTP.Enabled = DualRef;
		}

		/// <summary>
		/// Enabling turns everything on and then lets UpdateEnabled switch off the parts gated by
		/// the check boxes. Disabling skips that step.
		/// </summary>
		private void ControlsSetEnabled(bool Flag) {

			SubtitleLbl.Enabled = Flag;
			ShouldStartLbl.Enabled = Flag;

			SubIDANUD.Enabled = Flag;
			SubIDBNUD.Enabled = Flag;

			TimeADTP.Enabled = Flag;
			TimeBDTP.Enabled = Flag;

			PlusALbl.Enabled = Flag;
			PlusBLbl.Enabled = Flag;
			OffsetACB.Enabled = Flag;
			OffsetBCB.Enabled = Flag;

			FineTuneCB.Enabled = Flag;
			DualRefCB.Enabled = Flag;

			FileFpsNUD.Enabled = Flag;

			if (Flag == true) {
				UpdateEnabled();
			}
		}

		/// <summary>
		/// The mirror of CSFromControls: both must handle the same fields, or a setting will not
		/// survive switching files.
		/// </summary>
		private void ControlsFromCS(CtrlState TmpCS) {
			TimeADTP.Value = TmpCS.TimeA;
			TimeBDTP.Value = TmpCS.TimeB;

			FileFpsNUD.Value = TmpCS.FileFps;

			SubIDANUD.Value = TmpCS.SubIDA;
			SubIDBNUD.Value = TmpCS.SubIDB;

			OffsetACB.SelectedIndex = TmpCS.OffsetA;
			OffsetBCB.SelectedIndex = TmpCS.OffsetB;

			FineTuneCB.Checked = TmpCS.FineTune;
			DualRefCB.Checked = TmpCS.DualRef;
		}

		private void CSFromControls(CtrlState TmpCS) {
			TmpCS.TimeA = TimeADTP.Value;
			TmpCS.TimeB = TimeBDTP.Value;

			TmpCS.FileFps = FileFpsNUD.Value;

			TmpCS.SubIDA = SubIDANUD.Value;
			TmpCS.SubIDB = SubIDBNUD.Value;

			TmpCS.OffsetA = OffsetACB.SelectedIndex;
			TmpCS.OffsetB = OffsetBCB.SelectedIndex;

			TmpCS.FineTune = FineTuneCB.Checked;
			TmpCS.DualRef = DualRefCB.Checked;
		}

		//Event Handlers...

		private void AddFileBtn_Click(object Sender, EventArgs e) {
			AddFileHandler();
		}

		private void RemoveFileBtn_Click(object Sender, EventArgs e) {
			RemoveFileHandler();
		}

		private void FileLB_SelectedIndexChanged(object Sender, EventArgs e) {
			IndexChangedHandler();
		}

		/// <summary>
		/// List order matters: files are merged in this order, and later subtitles that overlap
		/// earlier ones are dropped or trimmed.
		/// </summary>
		private void MoveUpBtn_Click(object Sender, EventArgs e) {
			int i = FileLB.SelectedIndex;
			if (i > 0) {
				object Tmp = FileLB.Items[i];
				int ii = i - 1;
				FileLB.Items[i] = FileLB.Items[ii];
				FileLB.Items[ii] = Tmp;
				FileLB.SelectedIndex = i - 1;
			}
		}

		private void MoveDownBtn_Click(object Sender, EventArgs e) {
			int i = FileLB.SelectedIndex;
			if (i >= 0 && i < FileLB.Items.Count - 1) {
				object Tmp = FileLB.Items[i];
				int ii = i + 1;
				FileLB.Items[i] = FileLB.Items[ii];
				FileLB.Items[ii] = Tmp;
				FileLB.SelectedIndex = ii;
			}
		}

		private void FileLB_KeyDown(object Sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
				RemoveFileHandler();
				e.Handled = true;
			}
		}

		private void SubIDANUD_Leave(object Sender, EventArgs e) {
			SubIDANUD.Text = SubIDANUD.Text;
		}

		private void SubIDBNUD_Leave(object Sender, EventArgs e) {
			SubIDBNUD.Text = SubIDBNUD.Text;
		}

		private void FileFpsNUD_Leave(object Sender, EventArgs e) {
			FileFpsNUD.Text = FileFpsNUD.Text;
		}

		private void MovieFpsNUD_Leave(object Sender, EventArgs e) {
			MovieFpsNUD.Text = MovieFpsNUD.Text;
		}

		private void FineTuneCB_CheckedChanged(object Sender, EventArgs e) {
			UpdateEnabled();
		}

		private void DualRefCB_CheckedChanged(object Sender, EventArgs e) {
			UpdateEnabled();
		}

		/// <summary>
		/// An existing preview is re-tabled in the new type from the same list, without fitting the
		/// files again. If there is no list, preview mode is cleared instead.
		/// </summary>
		private void PreviewTypeCB_SelectedIndexChanged(object Sender, EventArgs e) {
			if (PreviewLE.SubAL == null) {
				PrevMode = false;
				PreviewLE.DT = null;
			}
			if (PrevMode == true) {
				SubType OutputType;
				switch (PreviewTypeCB.SelectedIndex) {
					case 0:
						OutputType = SubType.ST_SRT;
						break;
					case 1:
						OutputType = SubType.ST_SUB;
						break;
					default:
						PrevMode = false;
						PreviewLE.DT = null;
						PreviewLE.SubAL = null;
						IndexChangedHandler();
						return;
				}
				PreviewLE.ALtoDT(PreviewLE.SubAL, OutputType, true);
			}
			IndexChangedHandler();
		}

		private void PreviewBtn_Click(object Sender, EventArgs e) {
			PreviewOutputHandler();
		}

		private void SaveBtn_Click(object Sender, EventArgs e) {
			SaveOutputHandler();
		}

		private void NewMovieBtn_Click(object Sender, EventArgs e) {
			NewMovieHandler(true, true);
		}

		private void ExitBtn_Click(object Sender, EventArgs e) {
			Close();
		}

		private void AddFileMI_Click(object Sender, EventArgs e) {
			AddFileHandler();
		}

		private void SaveAsMI_Click(object Sender, EventArgs e) {
			SaveOutputHandler();
		}

		private void ExitMI_Click(object Sender, EventArgs e) {
			Close();
		}

		private void GenPreviewMI_Click(object Sender, EventArgs e) {
			PreviewOutputHandler();
		}

		private void NewMovieMI_Click(object Sender, EventArgs e) {
			NewMovieHandler(true, true);
		}

		private void AboutMI_Click(object Sender, EventArgs e) {
			AD.ShowDialog();
		}

		/// <summary>
		/// Runs for every close, including the Exit button and menu item, and answering No cancels
		/// it.
		/// </summary>
		private void MainForm_Closing(object Sender, CancelEventArgs e) {
			DialogResult ExitCheck =
				MessageBox.Show("Exit and lose any unsaved work?",
								"Exit",
								MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (ExitCheck == DialogResult.No) {
				e.Cancel = true;
			}
		}
	} //end of form class
} //end of namespace
