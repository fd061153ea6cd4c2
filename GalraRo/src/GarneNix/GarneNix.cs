/*
 * Defines EventArgs subclasses that carry event payloads: most hold a pair of generic long values,
 * nParam1 and nParam2, plus typed fields for positions, dates, strings, notifications, buttons,
 * grid cells, cancellation, view changes or camera drags. Most data sits in public mutable fields,
 * so a handler can read or change it directly. ViewChangedEventArgs instead keeps its monitor,
 * view mode and camera values in readonly fields behind getters, so they stay fixed after
 * construction. Several constructors take a bool in place of a long and store it as 1 for true and
 * 0 for false, so flags travel through the same numeric slots.
 */
using System;

namespace GarneNix
{
    /// <summary>
    /// Carries two numeric values, with four constructors covering each mix of long and bool
    /// arguments. A false bool leaves the field at its initializer 0, and a true one sets it to 1;
    /// for example, new SimpleEventArgs(true, 7L) gives nParam1 1 and nParam2 7.
    /// </summary>
    public class SimpleEventArgs : EventArgs
    {
        public long nParam1 = 0;
        public long nParam2 = 0;

        public SimpleEventArgs(long nParam1, long nParam2)
        {
            this.nParam1 = nParam1;
            this.nParam2 = nParam2;
        }
        public SimpleEventArgs(bool bParam1, bool bParam2)
        {
            if (bParam1) nParam1 = 1;
            if (bParam2) nParam2 = 1;
        }
        public SimpleEventArgs(bool bParam1, long nParam2)
        {
            if (bParam1) nParam1 = 1;
            this.nParam2 = nParam2;
        }
        public SimpleEventArgs(long nParam1, bool bParam2)
        {
            this.nParam1 = nParam1;
            if (bParam2) nParam2 = 1;
        }
    };

    /// <summary>
    /// Carries the two generic values plus two coordinate pairs and a size, all stored exactly as
    /// passed, so callers decide what each pair means.
    /// </summary>
    public class PositionEventArgs : EventArgs
    {
        public long nParam1 = 0;
        public long nParam2 = 0;
        public long nX1 = 0;
        public long nY1 = 0;
        public long nX2 = 0;
        public long nY2 = 0;
        public long nWidth = 0;
        public long nHeight = 0;

        public PositionEventArgs(long nParam1, long nParam2, long nX1, long nY1, long nX2, long nY2, long nWidth, long nHeight)
        {
            this.nParam1 = nParam1;
            this.nParam2 = nParam2;
            this.nX1 = nX1;
            this.nY1 = nY1;
            this.nX2 = nX2;
            this.nY2 = nY2;
            this.nWidth = nWidth;
            this.nHeight = nHeight;
        }
    };

    /// <summary>
    /// Holds a date split into year, month and day numbers plus a millisecond count; the
    /// constructor stores them as passed, with no range conversion or combining into a DateTime.
    /// </summary>
    public class DayTimeEventArgs : EventArgs
    {
        public long nParam1 = 0;
        public long nParam2 = 0;
        public long nYear = 0;
        public long nMonth = 0;
        public long nDay = 0;
        public long nMilliseconds = 0;

        public DayTimeEventArgs(long nParam1, long nParam2, long nYear, long nMonth, long nDay, long nMilliseconds)
        {
            this.nParam1 = nParam1;
            this.nParam2 = nParam2;
            this.nYear = nYear;
            this.nMonth = nMonth;
            this.nDay = nDay;
            this.nMilliseconds = nMilliseconds;
        }
    };

    public class DateTimeEventArgs : EventArgs
    {
        public long nParam1 = 0;
        public long nParam2 = 0;

        /// <summary>
        /// DateTime.Today is evaluated before the constructor body, which then overwrites it, so
        /// every instance holds the caller's value.
        /// </summary>
        public DateTime oDateTime = DateTime.Today;

        public DateTimeEventArgs(long nParam1, long nParam2, DateTime oDateTime)
        {
            this.nParam1 = nParam1;
            this.nParam2 = nParam2;
            this.oDateTime = oDateTime;
        }
    };

    public class StringEventArgs : EventArgs
    {
        public long nParam1 = 0;
        public long nParam2 = 0;

        /// <summary>
        /// The empty default is overwritten by the constructor, so a null argument leaves this
        /// field null.
        /// </summary>
        public string oString = "";

        public StringEventArgs(long nParam1, long nParam2, string oString)
        {
            this.nParam1 = nParam1;
            this.nParam2 = nParam2;
            this.oString = oString;
        }
    };

    /// <summary>
    /// Describes a notification by text, a time ID, a server number, two camera numbers, and
    /// duration and prebuffer lengths in seconds.
    /// </summary>
    public class NotificationEventArgs : EventArgs
    {
        public long nParam1 = 0;
        public long nParam2 = 0;

        public string oString = "";
        public long nUtcTimeID;
        /// <summary>
        /// The -1 initializers never survive construction, because the only constructor assigns
        /// every field from its arguments.
        /// </summary>
        public int nServerNo = -1;
        public int nCamNo1 = -1;
        public int nCamNo2 = -1;

        public int nDurationInSeconds = 0;
        public int nPrebufferInSeconds = 0;

        public NotificationEventArgs(long nParam1, long nParam2, string oString, 
            long nUtcTimeID, int nServerNo, int nCamNo1, int nCamNo2, int nDurationInSeconds, int nPrebufferInSeconds)
        {
            this.nParam1 = nParam1;
            this.nParam2 = nParam2;
            this.oString = oString;
            this.nUtcTimeID = nUtcTimeID;
            this.nServerNo = nServerNo;
            this.nCamNo1 = nCamNo1;
            this.nCamNo2 = nCamNo2;
            this.nDurationInSeconds = nDurationInSeconds;
            this.nPrebufferInSeconds = nPrebufferInSeconds;
        }
    };

    /// <summary>
    /// Reports whether a button is pushed, alongside the two generic values. The single constructor
    /// sets all three fields, so the -1 and false initializers are always replaced.
    /// </summary>
    public class ButtonEventArgs : EventArgs
    {
        public long nParam1 = -1;
        public long nParam2 = -1;
        public bool bPushed = false;

        public ButtonEventArgs(long nParam1, long nParam2, bool bPushed)
        {
            this.nParam1 = nParam1;
            this.nParam2 = nParam2;
            this.bPushed = bPushed;
        }
    };

    /// <summary>
    /// Identifies a grid cell by line number, cell number and a cell type code, each stored
    /// unchanged from the constructor.
    /// </summary>
    public class GridEventArgs : EventArgs
    {
        public long nParam1 = -1;
        public long nParam2 = -1;
        public int nLineNo = -1;
        public int nCellNo = -1;
        public int nCellType = 0;

        public GridEventArgs(long nParam1, long nParam2, int nLineNo, int nCellNo, int nCellType)
        {
            this.nParam1 = nParam1;
            this.nParam2 = nParam2;
            this.nLineNo = nLineNo;
            this.nCellNo = nCellNo;
            this.nCellType = nCellType;
        }
    };

    /// <summary>
    /// Adds a bCancel flag to the two-value payload. Because the instance is shared by reference
    /// and the field is public, a handler can set bCancel and the raiser can read it after the
    /// handlers return.
    /// </summary>
    public class CancelSimpleEventArgs : EventArgs
    {
        public long nParam1 = 0;
        public long nParam2 = 0;
        public bool bCancel = false;

        public CancelSimpleEventArgs(long nParam1, long nParam2, bool bCancel)
        {
            this.nParam1 = nParam1;
            this.nParam2 = nParam2;
            this.bCancel = bCancel;
        }
        public CancelSimpleEventArgs(bool bParam1, bool bParam2, bool bCancel)
        {
            // The reset to 0 repeats the initializer, so a false flag yields 0 and a true one 1;
            // for example, (true, false, false) gives nParam1 1, nParam2 0 and bCancel false.
            nParam1 = 0;
            nParam2 = 0;
            if (bParam1) nParam1 = 1;
            if (bParam2) nParam2 = 1;
            this.bCancel = bCancel;
        }
        public CancelSimpleEventArgs(bool bParam1, long nParam2, bool bCancel)
        {
            nParam1 = 0;
            this.nParam2 = nParam2;
            if (bParam1) nParam1 = 1;
            this.bCancel = bCancel;
        }
        public CancelSimpleEventArgs(long nParam1, bool bParam2, bool bCancel)
        {
            this.nParam1 = nParam1;
            nParam2 = 0;
            if (bParam2) nParam2 = 1;
            this.bCancel = bCancel;
        }
    };

    /// <summary>
    /// Describes a view change by monitor number, view mode and foreground camera. These three
    /// values are readonly and exposed only through get-only properties, so handlers can read but
    /// not alter them, while nParam1 and nParam2 stay writable.
    /// </summary>
    public class ViewChangedEventArgs : EventArgs
    {
        public long nParam1 = 0;
        public long nParam2 = 0;

        private readonly long nMonitorNo;
        private readonly long nViewMode;
        private readonly long nForeCamera;

        public ViewChangedEventArgs(long nParam1, long nParam2, long nMonitorNo, long nViewMode, long nForeCamera)
        {
            this.nParam1 = nParam1;
            this.nParam2 = nParam2;
            this.nMonitorNo = nMonitorNo;
            this.nViewMode = nViewMode;
            this.nForeCamera = nForeCamera;
        }

        public long MonitorNo
        {
            get
            {
                return nMonitorNo;
            }
        }

        public long ViewMode
        {
            get
            {
                return nViewMode;
            }
        }

        public long ForeCamera
        {
            get
            {
                return nForeCamera;
            }
        }
    };

    /// <summary>
    /// Describes a camera dragged from a source monitor and camera to a destination monitor and
    /// camera, with an action code, screen position, camera name and type. Unlike the other classes
    /// here, it has no nParam1 and nParam2 pair.
    /// </summary>
    public class CameraDraggedEventArgs : EventArgs
    {
        public long nSrcMonitor;
        public long nSrcCam;
        public long nDstMonitor;
        public long nDstCam;
        public long nAction;
        public long nScreenPosX;
        public long nScreenPosY;
        public long nCameraType;
        public string sCameraName = "";

        /// <summary>
        /// The parameter order differs from the field order: screen position comes first, then
        /// source, destination and action, with name and type last, so callers must follow this
        /// signature.
        /// </summary>
        public CameraDraggedEventArgs(long nScreenPosX, long nScreenPosY, long nSrcMonitor, long nSrcCam, long nDstMonitor, long nDstCam, long nAction, string sCameraName, long nCameraType)
        {
            this.nScreenPosX = nScreenPosX;
            this.nScreenPosY = nScreenPosY;
            this.nSrcMonitor = nSrcMonitor;
            this.nSrcCam = nSrcCam;
            this.nDstMonitor = nDstMonitor;
            this.nDstCam = nDstCam;
            this.nAction = nAction;
            this.sCameraName = sCameraName;
            this.nCameraType = nCameraType;
        }
    };
}
