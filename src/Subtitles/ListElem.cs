/*
 * Holds one open subtitle file for the file drop-down: its name, its parsed elements, a DataTable
 * built from them for display, and its control settings. The constructor passes the parsed list to
 * ALtoDT, which clones an empty table from MainForm for the file type and adds one row per
 * element. If conversion fails, DT ends up null and SubAL is also left null.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;

namespace Subtitles
{
    #region Enums
    public enum SubType
    {
        ST_SUB = 2,
        ST_SRT = 1
    }

    public enum LineType
    {
        LT_NUM,
        LT_TIME,
        LT_TEXT
    }
    #endregion

    #region CtrlState class
    /// <summary>
    /// Class to save and load control state for every open file.
    /// </summary>
    public class CtrlState
    {
        /// <summary>
        /// A single shared default instance, created once by the static constructor; its fields are
        /// public and mutable.
        /// </summary>
        public static CtrlState Empty;

        public decimal SubIDA;
        public decimal SubIDB;
        public DateTime TimeA;
        public DateTime TimeB;
        public int OffsetA;
        public int OffsetB;
        public bool FineTune;
        public bool DualRef;
        public decimal FileFps;

        static CtrlState()
        {
            Empty = new CtrlState();
        }

        /// <summary>
        /// Defaults are IDs of 1, both times at midnight on a fixed date, zero offsets, both flags
        /// off and 30 fps.
        /// </summary>
        public CtrlState()
        {
            SubIDA = 1;
            SubIDB = 1;
            TimeA = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            TimeB = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            OffsetA = 0;
            OffsetB = 0;
            FineTune = false;
            DualRef = false;
            FileFps = 30;
        }
    }
    #endregion

    #region ListElem class
    /// <summary>
    /// List element to be stored in drop down file list;
    /// has to implement ToString()
    /// </summary>
    public class ListElem
    {
        public string DispName;
        public ArrayList SubAL;
        public System.Data.DataTable DT; // converted from Array list
        public CtrlState CS;

        public ListElem(string IDispName, ArrayList AL, SubType FileType)
        {
            DispName = IDispName;
            ALtoDT(AL, FileType, false);

            // SubAL is kept only when conversion produced a table, so a null SubAL goes with a
            // null DT.
            if (DT == null)
            {
                SubAL = null;
            }
            else
            {
                SubAL = AL;
            }

            CS = new CtrlState();
        }

        public ListElem()
        {
            DispName = String.Empty;
            SubAL = null;
            DT = null;
            CS = new CtrlState();
        }

        public override String ToString()
        {
            return DispName;
        }

        /// <summary>
        /// DataTable.Clone copies only the column schema, so each call starts from an empty table
        /// with the right columns. An empty list gives that empty table, and a type with no schema
        /// returns null before any element is read.
        /// </summary>
        public void ALtoDT(ArrayList AL, SubType FileType, bool IsPreview)
        {
            switch (FileType)
            {
                case SubType.ST_SRT:
                    DT = MainForm.DTEmptySrt.Clone();
                    break;

                case SubType.ST_SUB:
                    DT = MainForm.DTEmptySub.Clone();
                    break;

                default:
                    DT = null;
                    return;
            }

            foreach (SubElement Elem in AL)
            {
                // Preview conversion skips the type check. Otherwise the first mismatching element
                // discards all rows added so far and stops the loop.
                if (!IsPreview && Elem.FileType != FileType)
                {
                    MessageBox.Show("FileType mismatch encountered while converting parsed subtitle elements into datatable format!",
                                    "FileType Mismatch Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    DT = null;
                    break;
                }

                DataRow NewRow = DT.NewRow();

                switch (FileType)
                {
                    case SubType.ST_SRT:
                        NewRow["ID"] = Elem.SubID;
                        // Adding the span to today's midnight formats only the time of day. For
                        // example, 1:02:03.5 becomes "01:02:03.500", and a span of 25 hours wraps
                        // to "01:00:00.000".
                        NewRow["Display Start"] = DateTime.Today.Add(Elem.SubStart).ToString("HH:mm:ss.fff");
                        NewRow["Display End"] = DateTime.Today.Add(Elem.SubEnd).ToString("HH:mm:ss.fff");
                        // Multi-line text is flattened for the grid, so "Hi\r\nThere" becomes "Hi
                        // | There". A bare "\n" is not replaced.
                        NewRow["Subtitle Text"] = Elem.SubText.Replace("\r\n", " | ");
                        break;

                    case SubType.ST_SUB:
                        NewRow["ID"] = Elem.SubID;
                        NewRow["Start Frame"] = Elem.StartFrame;
                        NewRow["Stop Frame"] = Elem.StopFrame;
                        NewRow["Subtitle Text"] = Elem.SubText.Replace("\r\n", " | ");
                        break;
                    default:
                        DT = null;
                        return;
                }

                DT.Rows.Add(NewRow);
            }
        }
    }
    #endregion
}
