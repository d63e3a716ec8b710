/*
 * Holds one subtitle entry in one of two forms: a time-based entry with start and end TimeSpans,
 * or a frame-based entry with start and stop frames plus a modifier string. Each SetMembers
 * overload first clears every field through ResetObject, then fills only the fields of its own
 * form and sets FileType to match. Fields of the other form are left at their reset defaults.
 * ToString flattens all fields into one delimited string.
 */
using System;

namespace Subtitles
{
    public class SubElement
    {
        /// <summary>
        /// Tells which fields are meaningful: ST_SUB uses StartFrame, StopFrame and Modifier, while
        /// ST_SRT uses SubStart and SubEnd.
        /// </summary>
        public SubType FileType;
        public UInt32 SubID;
        public TimeSpan SubStart;
        public TimeSpan SubEnd;
        public string SubText;
        public UInt32 StartFrame;
        public UInt32 StopFrame;
        public string Modifier;

        public SubElement(UInt32 IID, UInt32 IStartFr, UInt32 IStopFr, string IMod, string IText)
        {
            SetMembers(IID, IStartFr, IStopFr, IMod, IText);
        }

        public SubElement(UInt32 IID, TimeSpan IStart, TimeSpan IEnd, string IText)
        {
            SetMembers(IID, IStart, IEnd, IText);
        }

        /// <summary>
        /// Copies all eight fields one by one, so any new field must also be added here, in
        /// ResetObject and in ToString.
        /// </summary>
        public SubElement(SubElement ISE)
        {
            this.FileType = ISE.FileType;
            this.SubID = ISE.SubID;
            this.SubStart = ISE.SubStart;
            this.SubEnd = ISE.SubEnd;
            this.SubText = ISE.SubText;
            this.StartFrame = ISE.StartFrame;
            this.StopFrame = ISE.StopFrame;
            this.Modifier = ISE.Modifier;
        }

        public SubElement()
        {
            ResetObject();
        }

        public void SetMembers(UInt32 IID, UInt32 IStartFr, UInt32 IStopFr, string IMod, string IText)
        {
            // Resetting first clears values left over from the other form; for example, turning an
            // ST_SRT element into ST_SUB sets SubStart and SubEnd back to TimeSpan.MinValue.
            ResetObject();
            this.FileType = SubType.ST_SUB;
            this.SubID = IID;
            this.StartFrame = IStartFr;
            this.StopFrame = IStopFr;
            this.Modifier = IMod;
            this.SubText = IText;
        }

        public void SetMembers(UInt32 IID, TimeSpan IStart, TimeSpan IEnd, string IText)
        {
            ResetObject();
            this.FileType = SubType.ST_SRT;
            this.SubID = IID;
            this.SubStart = IStart;
            this.SubEnd = IEnd;
            this.SubText = IText;
        }

        public void ResetObject()
        {
            this.FileType = SubType.ST_SRT;
            this.SubID = 0;
            this.SubStart = TimeSpan.MinValue;
            this.SubEnd = TimeSpan.MinValue;
            this.SubText = string.Empty;
            this.StartFrame = 0;
            this.StopFrame = 0;
            this.Modifier = string.Empty;
        }

        public override string ToString()
        {
            // Writes "@" before FileType and after every field, so the eight fields produce nine
            // separators.
            return ("@" + FileType.ToString() + "@"
                    + SubID + "@"
                    + SubStart + "@"
                    + SubEnd + "@"
                    + SubText + "@"
                    + StartFrame + "@"
                    + StopFrame + "@"
                    + Modifier + "@");
        }

    }
}
