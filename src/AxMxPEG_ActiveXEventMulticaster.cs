/*
 * Turns each callback of the COM control's event interface into a call on the matching Raise
 * method of the owning AxMxPEG_ActiveX, so the control's own .NET events fire. Callbacks that
 * carry data wrap their arguments in the matching event-args object, and callbacks without data
 * pass a fresh EventArgs. The control is always given as the sender. The sink's only state is the
 * parent reference set at construction, so it must be built for the control whose handlers should
 * run.
 */
namespace AxMXPEG_ACTIVEXLib
{
    /// <summary>
    /// Receives the events of the MXPEG_ACTIVEXLib._DMxPEG_ActiveX COM control and raises them on its AxMxPEG_ActiveX.
    /// </summary>
    public class AxMxPEG_ActiveXEventMulticaster : MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents
    {
        /// <summary>
        /// Every raised event names this control as sender, so handlers see the control rather than
        /// the sink.
        /// </summary>
        private AxMxPEG_ActiveX parent;

        /// <summary>
        /// The parent is not checked; a null parent shows up as a NullReferenceException on the
        /// first callback, not here.
        /// </summary>
        public AxMxPEG_ActiveXEventMulticaster(AxMxPEG_ActiveX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The callbacks are virtual, so a subclass can intercept one and decide whether to forward
        /// it. The two shorts are copied unchanged into the event args: a call with 640 and 480
        /// reaches handlers as e.resX 640 and e.resY 480.
        /// </summary>
        public virtual void ResChanged(short resX, short resY)
        {
            this.parent.RaiseOnResChanged(this.parent, new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_ResChangedEvent(resX, resY));
        }

        public virtual void FinishedFrame(int frameNr)
        {
            this.parent.RaiseOnFinishedFrame(this.parent, new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_FinishedFrameEvent(frameNr));
        }

        /// <summary>
        /// Connected, ConnectionLost, FocusLost and CameraEvent carry no data, so their handlers
        /// get only a plain EventArgs.
        /// </summary>
        public virtual void Connected()
        {
            this.parent.RaiseOnConnected(this.parent, new System.EventArgs());
        }

        public virtual void ConnectionLost()
        {
            this.parent.RaiseOnConnectionLost(this.parent, new System.EventArgs());
        }

        public virtual void Cliploaded(int frameCount)
        {
            this.parent.RaiseOnCliploaded(this.parent, new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_CliploadedEvent(frameCount));
        }

        public virtual void ClipBorderReached(int frameNr)
        {
            this.parent.RaiseOnClipBorderReached(this.parent, new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_ClipBorderReachedEvent(frameNr));
        }

        public virtual void FocusLost()
        {
            this.parent.RaiseOnFocusLost(this.parent, new System.EventArgs());
        }

        public virtual void AudioStatusChanged(int status)
        {
            this.parent.RaiseOnAudioStatusChanged(this.parent, new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_AudioStatusChangedEvent(status));
        }

        public virtual void AudioStatusContextChanged(int context)
        {
            this.parent.RaiseOnAudioStatusContextChanged(this.parent, new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_AudioStatusContextChangedEvent(context));
        }

        /// <summary>
        /// The left, right and middle button callbacks each raise their own event with the x and y
        /// the OCX reported.
        /// </summary>
        public virtual void MouseBtnLDown(int x, int y)
        {
            this.parent.RaiseOnMouseBtnLDown(this.parent, new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_MouseBtnLDownEvent(x, y));
        }

        public virtual void MouseBtnRDown(int x, int y)
        {
            this.parent.RaiseOnMouseBtnRDown(this.parent, new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_MouseBtnRDownEvent(x, y));
        }

        public virtual void MouseBtnMDown(int x, int y)
        {
            this.parent.RaiseOnMouseBtnMDown(this.parent, new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_MouseBtnMDownEvent(x, y));
        }

        public virtual void CameraEvent()
        {
            this.parent.RaiseOnCameraEvent(this.parent, new System.EventArgs());
        }
    }
}
