// Stands in for the interop types that Windows' tools make from the MxPEG ActiveX control's
// type library: the control's event sink interface, and an event class and a delegate for
// each event that carries parameters.
namespace MXPEG_ACTIVEXLib
{
    /// <summary>
    /// Carries no Guid, InterfaceType or DispId attributes, unlike a source interface made by the
    /// type library importer; in this stub, MxPEG_ActiveXClass calls it directly.
    /// </summary>
    public interface _DMxPEG_ActiveXEvents
    {
        void ResChanged(short resX, short resY);
        void FinishedFrame(int frameNr);
        void Connected();
        void ConnectionLost();
        void Cliploaded(int frameCount);
        void ClipBorderReached(int frameNr);
        void FocusLost();
        void AudioStatusChanged(int status);
        void AudioStatusContextChanged(int context);
        void MouseBtnLDown(int x, int y);
        void MouseBtnRDown(int x, int y);
        void MouseBtnMDown(int x, int y);
        void CameraEvent();
    }

    /// <summary>
    /// The ActiveX importer puts these delegates and event classes in the Ax wrapper namespace,
    /// while this stub declares them in the interop namespace.
    /// </summary>
    public delegate void _DMxPEG_ActiveXEvents_ResChangedEventHandler(object sender, _DMxPEG_ActiveXEvents_ResChangedEvent e);

    public class _DMxPEG_ActiveXEvents_ResChangedEvent
    {
        public short resX;
        public short resY;

        public _DMxPEG_ActiveXEvents_ResChangedEvent(short resX, short resY)
        {
            this.resX = resX;
            this.resY = resY;
        }
    }

    public delegate void _DMxPEG_ActiveXEvents_FinishedFrameEventHandler(object sender, _DMxPEG_ActiveXEvents_FinishedFrameEvent e);

    public class _DMxPEG_ActiveXEvents_FinishedFrameEvent
    {
        public int frameNr;

        public _DMxPEG_ActiveXEvents_FinishedFrameEvent(int frameNr)
        {
            this.frameNr = frameNr;
        }
    }

    public delegate void _DMxPEG_ActiveXEvents_CliploadedEventHandler(object sender, _DMxPEG_ActiveXEvents_CliploadedEvent e);

    public class _DMxPEG_ActiveXEvents_CliploadedEvent
    {
        public int frameCount;

        public _DMxPEG_ActiveXEvents_CliploadedEvent(int frameCount)
        {
            this.frameCount = frameCount;
        }
    }

    public delegate void _DMxPEG_ActiveXEvents_ClipBorderReachedEventHandler(object sender, _DMxPEG_ActiveXEvents_ClipBorderReachedEvent e);

    public class _DMxPEG_ActiveXEvents_ClipBorderReachedEvent
    {
        public int frameNr;

        public _DMxPEG_ActiveXEvents_ClipBorderReachedEvent(int frameNr)
        {
            this.frameNr = frameNr;
        }
    }

    public delegate void _DMxPEG_ActiveXEvents_AudioStatusChangedEventHandler(object sender, _DMxPEG_ActiveXEvents_AudioStatusChangedEvent e);

    public class _DMxPEG_ActiveXEvents_AudioStatusChangedEvent
    {
        public int status;

        public _DMxPEG_ActiveXEvents_AudioStatusChangedEvent(int status)
        {
            this.status = status;
        }
    }

    public delegate void _DMxPEG_ActiveXEvents_AudioStatusContextChangedEventHandler(object sender, _DMxPEG_ActiveXEvents_AudioStatusContextChangedEvent e);

    public class _DMxPEG_ActiveXEvents_AudioStatusContextChangedEvent
    {
        public int context;

        public _DMxPEG_ActiveXEvents_AudioStatusContextChangedEvent(int context)
        {
            this.context = context;
        }
    }

    public delegate void _DMxPEG_ActiveXEvents_MouseBtnLDownEventHandler(object sender, _DMxPEG_ActiveXEvents_MouseBtnLDownEvent e);

    public class _DMxPEG_ActiveXEvents_MouseBtnLDownEvent
    {
        public int x;
        public int y;

        public _DMxPEG_ActiveXEvents_MouseBtnLDownEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DMxPEG_ActiveXEvents_MouseBtnRDownEventHandler(object sender, _DMxPEG_ActiveXEvents_MouseBtnRDownEvent e);

    public class _DMxPEG_ActiveXEvents_MouseBtnRDownEvent
    {
        public int x;
        public int y;

        public _DMxPEG_ActiveXEvents_MouseBtnRDownEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DMxPEG_ActiveXEvents_MouseBtnMDownEventHandler(object sender, _DMxPEG_ActiveXEvents_MouseBtnMDownEvent e);

    public class _DMxPEG_ActiveXEvents_MouseBtnMDownEvent
    {
        public int x;
        public int y;

        public _DMxPEG_ActiveXEvents_MouseBtnMDownEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
