/*
 * Drives MainForm end to end under NUnit. Each test gets a fresh form from SetUp, writes small srt
 * and sub files into one temp folder, clicks buttons and menu items through Do, and reads results
 * back from private fields fetched by reflection with Get. A Windows Forms timer calls Answer
 * every 50 ms; it takes the next entry from the shared Replies queue to answer whatever modal
 * window the click opened, and records each window's title and text in Shown for the asserts. Do
 * fails if any reply is left after the click, so the replies given must match the windows that
 * open. TearDown disposes the timer and form and restores the thread culture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Subtitles.Tests {

	/// <summary>
	/// Drives the real MainForm through the controls and events its InitializeComponent joins.
	/// Each window a click opens (message box, file dialog, About) is answered from Replies, in
	/// order, as a user would answer it.
	/// </summary>
	[TestFixture]
	public class MainFormTest {

		/// <summary>
		/// Reaches private instance members, both MainForm's controls and hidden fields and methods
		/// of the Windows Forms classes themselves.
		/// </summary>
		const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// Two cues with CRLF line ends. A doubled blank line follows the first cue and the second
		/// has no trailing line break; starts come out as 10 s and 20.25 s.
		/// </summary>
		const string Srt = "1\r\n00:00:10,000 --> 00:00:11,500\r\nHello\r\nsecond line\r\n\r\n\r\n" +
						   "2\r\n00:00:20,250 --> 00:00:22,000\r\nWorld";
		/// <summary>
		/// MicroDVD lines of {start frame}{stop frame}text: a blank line, a {y:i} modifier kept
		/// apart from the text, a | line break and non-ASCII letters. At 25 fps frames 250, 500 and
		/// 2750 are 10 s, 20 s and 110 s.
		/// </summary>
		const string Sub = "{250}{300}Ten\r\n\r\n{500}{550}{y:i}Twenty|more\r\n{2750}{2800}Café + crème\r\n";

		MainForm Form;
		string Dir;
		/// <summary>
		/// Answers in the order windows will open: strings are button texts or file paths, and
		/// Actions run just before the next window is answered.
		/// </summary>
		Queue<object> Replies = new Queue<object>();
		/// <summary>
		/// One entry per window Answer saw, as title and message text, plus a note for each window
		/// cancelled for lack of a matching reply.
		/// </summary>
		List<string> Shown = new List<string>();
		System.Windows.Forms.Timer Answerer;
		/// <summary>
		/// The window whose posted click has not run yet, so a tick arriving in between does not
		/// answer it twice.
		/// </summary>
		Form Answering;
		/// <summary>
		/// Captured when the fixture is built, so TearDown can put back the culture the save test
		/// switches.
		/// </summary>
		CultureInfo Culture = Thread.CurrentThread.CurrentCulture;

		// One folder, emptied at the start and left in place: Mono's file dialogs remember the last
		// folder used and refuse to work, for the program too, once it is gone.
		[TestFixtureSetUp]
		public void MakeDir() {
			Dir = Path.Combine(Path.GetTempPath(), "subtitles-tests");
			if (Directory.Exists(Dir)) {
				Directory.Delete(Dir, true);
			}
			Directory.CreateDirectory(Dir);
		}

		[SetUp]
		public void SetUp() {
			Replies.Clear();
			Shown.Clear();
			Answering = null;
			Form = new MainForm();
			Form.Show();
			// Mono's file dialogs refuse to work in a last-used folder that is gone, so they start
			// in the temp folder, where a user would browse to.
			Get<FileDialog>("AddFileDialog").InitialDirectory = Path.GetTempPath();
			Get<FileDialog>("SaveOutputDialog").InitialDirectory = Path.GetTempPath();
			// A Windows Forms timer ticks from this thread's message loop, which keeps running
			// inside each modal ShowDialog, so Answer fires while the click is still blocked in a
			// dialog.
			Answerer = new System.Windows.Forms.Timer();
			Answerer.Interval = 50;
			Answerer.Tick += Answer;
			Answerer.Start();
		}

		[TearDown]
		public void TearDown() {
			Answerer.Dispose();
			Form.Dispose();
			Thread.CurrentThread.CurrentCulture = Culture;
		}

		// Answers the topmost modal window: queued Actions run first, then a file dialog gets the
		// reply typed as its file name, and any other window has the button of that text clicked.
		// The click is posted, so a window it opens in turn is answered too; a window with no reply
		// left is cancelled and noted, so a test never hangs.
		void Answer(object Sender, EventArgs e) {
			// The last modal, visible window in OpenForms is taken as the one now blocking the
			// click.
			Form Top = null;
			foreach (Form F in Application.OpenForms) {
				if (F.Modal && F.Visible) {
					Top = F;
				}
			}
			// Nothing modal is open, or this window's click is already posted and pending.
			if (Top == null || Top == Answering) {
				return;
			}
			// Actions queued ahead of this window's reply run now, while the window is open, as
			// the vanishing file in the skip test needs.
			while (Replies.Count > 0 && Replies.Peek() is Action) {
				((Action)Replies.Dequeue())();
			}
			// Message boxes keep their text in a non-public field; other windows have none and
			// record only their title.
			FieldInfo MsgText = Top.GetType().GetField("msgbox_text", Hidden);
			Shown.Add(Top.Text + ": " + (MsgText == null ? string.Empty : MsgText.GetValue(Top)));
			string Reply = Replies.Count > 0 ? (string)Replies.Dequeue() : null;
			FileDialog FD = null;
			foreach (string N in new string[] { "AddFileDialog", "SaveOutputDialog" }) {
				// A window is one of the form's file dialogs when it is the hidden form that
				// dialog shows.
				if (typeof(CommonDialog).GetField("form", Hidden).GetValue(Get<FileDialog>(N)) == Top) {
					FD = Get<FileDialog>(N);
				}
			}
			// For a file dialog the reply is usually a path, so no button matches; a "Cancel"
			// reply still finds the dialog's Cancel button.
			Button B = Reply == null ? null : Find(Top, Reply);
			// Typing the reply into the File name box and clicking the open or save button makes
			// the dialog accept it as a user would; several quoted paths select several files.
			if (FD != null && Reply != null && Reply != "Cancel") {
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Hidden).GetValue(FD)).Text = Reply;
				B = (Button)typeof(FileDialog).GetField("openSaveButton", Hidden).GetValue(FD);
			} else if (B == null) {
				Shown.Add("(not answered: " + Reply + ")");
				Top.DialogResult = DialogResult.Cancel;
				return;
			}
			// The click is posted, not made here, because a click that opens another modal window
			// would block this tick; Answering stays set until the posted click has run.
			Answering = Top;
			Top.BeginInvoke((MethodInvoker)delegate {
				B.PerformClick();
				Answering = null;
			});
		}

		/// <summary>
		/// Depth-first search of the control tree for the first button whose text matches exactly,
		/// or null.
		/// </summary>
		static Button Find(Control Parent, string Text) {
			foreach (Control C in Parent.Controls) {
				Button B = (C is Button && C.Text == Text) ? (Button)C : Find(C, Text);
				if (B != null) {
					return B;
				}
			}
			return null;
		}

		/// <summary>
		/// A wrong field name makes GetField return null and the call throws
		/// NullReferenceException.
		/// </summary>
		T Get<T>(string Name) {
			return (T)typeof(MainForm).GetField(Name, Hidden).GetValue(Form);
		}

		// Clicks a button or menu item of the main window; Answers reply to the windows it opens.
		void Do(string Name, params object[] Answers) {
			foreach (object A in Answers) {
				Replies.Enqueue(A);
			}
			// MenuItem is not a Control, so the two kinds are clicked separately.
			object C = Get<object>(Name);
			if (C is MenuItem) {
				((MenuItem)C).PerformClick();
			} else {
				((Button)C).PerformClick();
			}
			// PerformClick returns only after every window it opened has closed, so a reply still
			// queued means fewer windows opened than the test expected.
			Assert.AreEqual(0, Replies.Count, "answers left over; windows seen: " + string.Join(" / ", Shown.ToArray()));
		}

		// The file dialog's "File name" text: each full path in quotes.
		string Files(params string[] Names) {
			// Files("a.srt", "b.sub") gives both full paths under Dir, each in quotes, separated
			// by one space, with the trailing space trimmed.
			string S = string.Empty;
			foreach (string N in Names) {
				S += "\"" + Path.Combine(Dir, N) + "\" ";
			}
			return S.Trim();
		}

		void Write(string Name, string Text) {
			File.WriteAllText(Path.Combine(Dir, Name), Text);
		}

		/// <summary>
		/// List items joined with |, such as "A.SRT|b.sub", or an empty string for an empty list.
		/// </summary>
		string Names() {
			string S = string.Empty;
			foreach (object O in Get<ListBox>("FileLB").Items) {
				S += (S.Length > 0 ? "|" : string.Empty) + O.ToString();
			}
			return S;
		}

		/// <summary>
		/// Throws if no window was seen, so use it only after a click that opened one.
		/// </summary>
		string Last() {
			return Shown[Shown.Count - 1];
		}

		/// <summary>
		/// The day matches the pickers' starting value, and the pickers show only HH:mm:ss; At(25)
		/// is 00:00:25 on that day.
		/// </summary>
		static DateTime At(double Seconds) {
			return new DateTime(2000, 1, 1, 0, 0, 0, 0).AddSeconds(Seconds);
		}

		/// <summary>
		/// StartEnd holds start and end seconds in pairs, so its length is twice the subtitle
		/// count; subtitles must also be numbered from 1 in order.
		/// </summary>
		static void AssertTimes(ArrayList AL, params double[] StartEnd) {
			Assert.AreEqual(StartEnd.Length / 2, AL.Count);
			for (int i = 0; i < AL.Count; i++) {
				SubElement SE = (SubElement)AL[i];
				Assert.AreEqual(i + 1, SE.SubID);
				Assert.AreEqual(TimeSpan.FromSeconds(StartEnd[2 * i]), SE.SubStart, "start of " + (i + 1));
				Assert.AreEqual(TimeSpan.FromSeconds(StartEnd[2 * i + 1]), SE.SubEnd, "end of " + (i + 1));
			}
		}

		/// <summary>
		/// The reference time lands on the file just added because adding leaves the last added
		/// file selected.
		/// </summary>
		void AddSrtAt(string Name, string Text, double Start) {
			Write(Name, Text);
			Do("AddFileBtn", Files(Name));
			Get<DateTimePicker>("TimeADTP").Value = At(Start);
		}

		[Test]
		public void StartShowsEmptyListWithReferenceControlsOff() {
			Assert.AreEqual(0, Get<ListBox>("FileLB").Items.Count);
			// Until a file is selected, every per-file reference control is disabled.
			foreach (string N in new string[] { "SubIDANUD", "SubIDBNUD", "TimeADTP", "OffsetACB", "FineTuneCB", "DualRefCB", "FileFpsNUD" }) {
				Assert.IsFalse(Get<Control>(N).Enabled, N);
			}
			Assert.AreEqual("srt", Get<ComboBox>("PreviewTypeCB").Text);
			Assert.AreEqual(30m, Get<NumericUpDown>("MovieFpsNUD").Value);
			Assert.AreSame(Get<MainMenu>("SubtitleMM"), Form.Menu);
		}

		[Test]
		public void AddFileReadsSrtAndSubFilesIntoTheTable() {
			Write("A.SRT", Srt);
			Write("b.sub", Sub);
			Do("AddFileBtn", Files("A.SRT", "b.sub"));

			Assert.AreEqual("A.SRT|b.sub", Names());
			ListBox LB = Get<ListBox>("FileLB");
			ArrayList SrtAL = ((ListElem)LB.Items[0]).SubAL;
			AssertTimes(SrtAL, 10, 11.5, 20.25, 22);
			Assert.AreEqual("Hello\r\nsecond line", ((SubElement)SrtAL[0]).SubText);
			Assert.AreEqual("World", ((SubElement)SrtAL[1]).SubText);

			DataGrid DG = Get<DataGrid>("SubtitlePreviewDG");
			DataTable DT = (DataTable)DG.DataSource;
			// Adding selects the last file added, so the table shows the three rows of b.sub.
			Assert.AreEqual(1, LB.SelectedIndex);
			Assert.AreEqual(3, DT.Rows.Count);
			// Start Frame holds unsigned ints, hence 500u, and the | in the sub text is shown with
			// a space on each side.
			Assert.AreEqual(500u, DT.Rows[1]["Start Frame"]);
			Assert.AreEqual("Twenty | more", DT.Rows[1]["Subtitle Text"]);
			Assert.AreEqual("{y:i}", ((SubElement)((ListElem)LB.Items[1]).SubAL[1]).Modifier);
			Assert.AreEqual("Café + crème", DT.Rows[2]["Subtitle Text"]);

			// Selecting the srt file rebuilds the table, which then shows times instead of frames.
			LB.SelectedIndex = 0;
			DT = (DataTable)DG.DataSource;
			Assert.AreEqual("00:00:10.000", DT.Rows[0]["Display Start"]);
			Assert.AreEqual("Hello | second line", DT.Rows[0]["Subtitle Text"]);
		}

		[Test]
		public void AddFileSkipsUnknownAndUnreadableFilesWithMessages() {
			Write("notes.txt", "text");
			Write("gone.srt", Srt);
			Write("broken.srt", "1\n00:00:01,000 --> 00:00:02,000\nok\n\n2\n00:00:03,000 -> 00:00:04,000\nbad\n");
			Write("good.sub", Sub);
			// gone.srt disappears after it was chosen, while the first message is open.
			Action Remove = delegate { File.Delete(Path.Combine(Dir, "gone.srt")); };
			// Replies: the four paths, then Remove, which runs as the first error box opens, then
			// one OK for each of the three error boxes; Shown[0] is the file dialog itself.
			Do("AddFileBtn", Files("notes.txt", "gone.srt", "broken.srt", "good.sub"), Remove, "OK", "OK", "OK");

			StringAssert.StartsWith("Add File Error: Could not recognise subtitle file type!", Shown[1]);
			StringAssert.StartsWith("Add File Error: File could not be found!", Shown[2]);
			StringAssert.StartsWith("File Parse Error: Failed to parse .srt file!", Shown[3]);
			StringAssert.EndsWith("Line number: 6", Shown[3]);
			Assert.AreEqual("good.sub", Names());
		}

		[Test]
		public void ListMovesRemovesAndKeepsEachFilesSettings() {
			Write("a.srt", Srt);
			Write("b.sub", Sub);
			Do("AddFileBtn", Files("a.srt", "b.sub"));
			ListBox LB = Get<ListBox>("FileLB");
			NumericUpDown IDA = Get<NumericUpDown>("SubIDANUD");
			CheckBox DualRef = Get<CheckBox>("DualRefCB");

			// Settings are kept per file: values set while b.sub is selected come back when it is
			// selected again, and a.srt shows its own, with the subtitle ID maximum at its count
			// of 2.
			IDA.Value = 3;
			DualRef.Checked = true;
			LB.SelectedIndex = 0;
			Assert.AreEqual(1m, IDA.Value);
			Assert.AreEqual(2m, IDA.Maximum);
			Assert.IsFalse(DualRef.Checked);
			LB.SelectedIndex = 1;
			Assert.AreEqual(3m, IDA.Value);
			Assert.IsTrue(DualRef.Checked);

			Do("MoveUpBtn");
			Assert.AreEqual("b.sub|a.srt", Names());
			Assert.AreEqual(0, LB.SelectedIndex);
			Do("MoveDownBtn");
			Assert.AreEqual("a.srt|b.sub", Names());
			Assert.AreEqual(1, LB.SelectedIndex);

			// Delete goes through OnKeyDown so the form's KeyDown handler runs as it would for a
			// real key press.
			typeof(Control).GetMethod("OnKeyDown", Hidden).Invoke(LB, new object[] { new KeyEventArgs(Keys.Delete) });
			Assert.AreEqual("a.srt", Names());
			Assert.AreEqual(0, LB.SelectedIndex);
			Do("RemoveFileBtn");
			Assert.AreEqual(string.Empty, Names());
			Assert.IsFalse(IDA.Enabled);
		}

		[Test]
		public void ReferenceControlsFollowFineTuneAndSecondReference() {
			AddSrtAt("a.srt", Srt, 0);
			CheckBox FineTune = Get<CheckBox>("FineTuneCB"), DualRef = Get<CheckBox>("DualRefCB");
			Control OffsetA = Get<Control>("OffsetACB"), OffsetB = Get<Control>("OffsetBCB");
			Control IDB = Get<Control>("SubIDBNUD"), TimeB = Get<Control>("TimeBDTP");
			Assert.IsTrue(Get<Control>("SubIDANUD").Enabled);
			Assert.IsFalse(OffsetA.Enabled || OffsetB.Enabled || IDB.Enabled || TimeB.Enabled);

			// Offset A follows Fine Tune alone, Offset B needs Fine Tune and the second reference,
			// and subtitle B and time B follow the second reference alone.
			FineTune.Checked = true;
			Assert.IsTrue(OffsetA.Enabled);
			Assert.IsFalse(OffsetB.Enabled);
			DualRef.Checked = true;
			Assert.IsTrue(OffsetB.Enabled && IDB.Enabled && TimeB.Enabled);
			FineTune.Checked = false;
			Assert.IsFalse(OffsetA.Enabled || OffsetB.Enabled);
			Assert.IsTrue(IDB.Enabled);
		}

		[Test]
		public void PreviewShiftsAFileByOneReferencePoint() {
			AddSrtAt("a.srt", Srt, 25);
			Get<NumericUpDown>("SubIDANUD").Value = 2;
			Get<CheckBox>("FineTuneCB").Checked = true;
			Get<ComboBox>("OffsetACB").SelectedIndex = 3;
			Do("PreviewBtn");

			// Subtitle 2 starts at 20.25 s and should start at 25 s + 0.3 s: everything moves 5.05 s.
			AssertTimes(Form.PreviewLE.SubAL, 15.05, 16.55, 25.3, 27.05);
			DataGrid DG = Get<DataGrid>("SubtitlePreviewDG");
			// The grid shows the preview's own table, and the green caption marks preview mode.
			Assert.AreSame(Form.PreviewLE.DT, DG.DataSource);
			Assert.AreEqual(Color.PaleGreen, DG.CaptionBackColor);
			Assert.IsTrue(Form.PrevMode);
		}

		[Test]
		public void PreviewStretchesSubFramesBetweenTwoReferencePoints() {
			Write("b.sub", Sub);
			Do("AddFileBtn", Files("b.sub"));
			Get<NumericUpDown>("FileFpsNUD").Value = 25;
			Get<NumericUpDown>("MovieFpsNUD").Value = 24;
			Get<CheckBox>("DualRefCB").Checked = true;
			Get<DateTimePicker>("TimeADTP").Value = At(12);
			Get<NumericUpDown>("SubIDBNUD").Value = 3;
			Get<DateTimePicker>("TimeBDTP").Value = At(212);
			Do("GenPreviewMI");

			// Frames 250 and 2750 at 25 fps are 10 s and 110 s; to 12 s and 212 s is a scale of 2.
			ArrayList Out = Form.PreviewLE.SubAL;
			AssertTimes(Out, 12, 16, 32, 36, 212, 216);
			// The movie runs at 24 fps, so 32 s becomes frame 768 and 216 s becomes frame 5184.
			Assert.AreEqual(768u, ((SubElement)Out[1]).StartFrame);
			Assert.AreEqual(5184u, ((SubElement)Out[2]).StopFrame);
			Assert.AreEqual("{y:i}", ((SubElement)Out[1]).Modifier);
		}

		[Test]
		public void PreviewRefusesEmptyListCloseReferencesAndBadScales() {
			// With no files, the preview only shows an error box, answered by one OK.
			Do("PreviewBtn", "OK");
			StringAssert.Contains("the list of subtitle files is empty", Last());

			// The first two subtitles of c.sub are 75 frames apart, which is 3 s at 25 fps.
			Write("c.sub", "{250}{300}A\r\n{325}{350}B\r\n{2750}{2800}C\r\n");
			Do("AddFileBtn", Files("c.sub"));
			Get<NumericUpDown>("FileFpsNUD").Value = 25;
			Get<CheckBox>("DualRefCB").Checked = true;
			Get<DateTimePicker>("TimeADTP").Value = At(10);
			Get<NumericUpDown>("SubIDBNUD").Value = 2;
			Get<DateTimePicker>("TimeBDTP").Value = At(100);
			Do("PreviewBtn", "OK");
			StringAssert.Contains("too close together", Last());

			// Frames 250 and 2750 are 10 s and 110 s. A target of 500 s gives a scale of 490 / 100
			// = 4.9, and 5 s later gives a negative one.
			Get<NumericUpDown>("SubIDBNUD").Value = 3;
			Get<DateTimePicker>("TimeBDTP").Value = At(500);
			Do("PreviewBtn", "OK");
			StringAssert.Contains("more than a factor of 4", Last());

			Get<DateTimePicker>("TimeBDTP").Value = At(5);
			Do("PreviewBtn", "OK");
			StringAssert.Contains("Cannot reverse the time scale", Last());
			// A refused preview leaves no preview state behind.
			Assert.IsFalse(Form.PrevMode);
			Assert.IsNull(Form.PreviewLE.SubAL);
		}

		[Test]
		public void PreviewMergesInListOrderAndDropsOutOfOrderEntries() {
			AddSrtAt("x.srt", "1\n00:00:10,000 --> 00:00:20,000\na\n", 10);
			AddSrtAt("y.srt", "1\n00:00:05,000 --> 00:00:08,000\nb\n\n2\n00:00:15,000 --> 00:00:25,000\nc\n\n" +
							  "3\n00:00:30,000 --> 00:00:31,000\nd\n", 5);
			Do("PreviewBtn");

			// b ends before a does and is dropped; c overlaps a and starts 1 ms after a ends.
			ArrayList Out = Form.PreviewLE.SubAL;
			AssertTimes(Out, 10, 20, 20.001, 25, 30, 31);
			Assert.AreEqual("c", ((SubElement)Out[1]).SubText);
		}

		[Test]
		public void PreviewTypeRendersTheMergedTableAgain() {
			AddSrtAt("a.srt", Srt, 10);
			Do("PreviewBtn");
			ComboBox PreviewType = Get<ComboBox>("PreviewTypeCB");
			DataGrid DG = Get<DataGrid>("SubtitlePreviewDG");

			// Switching the type renders the same merged table again; at the default movie rate of
			// 30 fps, 10 s becomes frame 300.
			PreviewType.SelectedIndex = 1;
			Assert.AreEqual(300u, ((DataTable)DG.DataSource).Rows[0]["Start Frame"]);
			Assert.AreEqual(Color.PaleGreen, DG.CaptionBackColor);
			PreviewType.SelectedIndex = 0;
			Assert.AreEqual("00:00:20.250", ((DataTable)DG.DataSource).Rows[1]["Display Start"]);
		}

		[Test]
		public void SaveWritesSrtAndSubFilesThatReadBack() {
			AddSrtAt("a.srt", Srt, 10);
			// ReadAllLines drops the last line break, so the trailing empty entry means the file
			// ends in a blank line.
			string[] SrtLines = { "1", "00:00:10,000 --> 00:00:11,500", "Hello", "second line", "",
								  "2", "00:00:20,250 --> 00:00:22,000", "World", "" };

			Do("SaveBtn", Path.Combine(Dir, "out.srt"));
			Assert.AreEqual(SrtLines, File.ReadAllLines(Path.Combine(Dir, "out.srt")));
			// Written at 30 fps: 11.5 s is frame 345, 20.25 s is frame 607.5, written as 608, and
			// 22 s is frame 660.
			Do("SaveAsMI", Path.Combine(Dir, "OUT.SUB"));
			Assert.AreEqual(new string[] { "{300}{345}Hello|second line", "{608}{660}World" },
							File.ReadAllLines(Path.Combine(Dir, "OUT.SUB")));
			// An unknown extension brings up a message, answered OK, and the output is still
			// written as srt.
			Do("SaveBtn", Path.Combine(Dir, "out.txt"), "OK");
			StringAssert.Contains("using srt format by default", Last());
			Assert.AreEqual(SrtLines, File.ReadAllLines(Path.Combine(Dir, "out.txt")));
			// Finnish separates hours, minutes and seconds with a full stop; SubRip needs colons.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("fi-FI");
			Do("SaveBtn", Path.Combine(Dir, "fi.srt"));
			Assert.AreEqual(SrtLines, File.ReadAllLines(Path.Combine(Dir, "fi.srt")));

			// Reading the saved srt back gives the same times and text as the original.
			Do("AddFileBtn", Files("out.srt"));
			ArrayList Back = ((ListElem)Get<ListBox>("FileLB").Items[1]).SubAL;
			AssertTimes(Back, 10, 11.5, 20.25, 22);
			Assert.AreEqual("Hello\r\nsecond line", ((SubElement)Back[0]).SubText);
		}

		[Test]
		public void NewMovieAsksThenClearsTheListAndOpensAddFile() {
			AddSrtAt("a.srt", Srt, 0);
			// Answering No keeps the list as it was, both from the button and from the menu.
			Do("NewMovieBtn", "No");
			Do("NewMovieMI", "No");
			StringAssert.Contains("Continue and lose any unsaved work?", Last());
			Assert.AreEqual("a.srt", Names());
			// Yes clears the list and opens the add dialog, which Cancel then closes without
			// adding a file.
			Do("NewMovieBtn", "Yes", "Cancel");
			StringAssert.Contains("Continue and lose any unsaved work?", Shown[Shown.Count - 2]);
			StringAssert.StartsWith("Add File", Last());
			Assert.AreEqual(string.Empty, Names());
		}

		[Test]
		public void ExitAsksAndNoKeepsTheWindow() {
			// No keeps the window; Yes through the menu closes and hides it.
			Do("ExitBtn", "No");
			StringAssert.Contains("Exit and lose any unsaved work?", Last());
			Assert.IsTrue(Form.Visible);
			Do("ExitMI", "Yes");
			Assert.IsFalse(Form.Visible);
		}

		[Test]
		public void AboutShowsTheHowToPictures() {
			Do("AboutMI", "OK");
			StringAssert.StartsWith("About", Last());
			// Each named picture box in the About dialog must have an image loaded.
			foreach (string N in new string[] { "LogoPB", "Screenshot1PB", "Screenshot2PB", "Screenshot3PB", "Num1PB", "Num2PB",
												"Num3PB", "Num3aPB", "Num4PB", "Num4aPB", "Num5PB", "Arrow1PB", "Arrow2PB", "Arrow3PB", "Arrow4PB" }) {
				Assert.IsNotNull(((PictureBox)typeof(AboutDialog).GetField(N, Hidden).GetValue(Form.AD)).Image, N);
			}
		}

		[Test]
		public void AboutEmailLinkHandsTheAddressToTheMailClient() {
			// A stubs folder three levels above the test binaries goes first on PATH, so a mail
			// command found there is run ahead of any system one; the test then waits for the
			// MAIL_STUB_RECORD file to appear.
			string Record = Path.Combine(Dir, "mail-record"), OldPath = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("MAIL_STUB_RECORD", Record);
			// The colon is the Unix PATH separator.
			Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs")) + ":" + OldPath);
			try {
				LinkLabel EmailLL = (LinkLabel)typeof(AboutDialog).GetField("EmailLL", Hidden).GetValue(Form.AD);
				// Raises the link's click as a user would; the mail command runs as a separate
				// process, so the record file is polled for.
				typeof(LinkLabel).GetMethod("OnLinkClicked", Hidden).Invoke(EmailLL, new object[] { new LinkLabelLinkClickedEventArgs(EmailLL.Links[0]) });
				// Up to 100 checks, 50 ms apart, about five seconds in all.
				for (int i = 0; i < 100 && !File.Exists(Record); i++) {
					Thread.Sleep(50);
				}
				Assert.AreEqual("author@subadjuster.example\n", File.ReadAllText(Record));
			} finally {
				// Only PATH is put back; MAIL_STUB_RECORD stays set.
				Environment.SetEnvironmentVariable("PATH", OldPath);
			}
		}
	}
}
