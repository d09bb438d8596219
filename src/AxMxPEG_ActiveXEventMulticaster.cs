namespace AxMXPEG_ACTIVEXLib
{
    /// <summary>
    /// Receives the events of the MXPEG_ACTIVEXLib._DMxPEG_ActiveX COM control and raises them on its AxMxPEG_ActiveX.
    /// </summary>
    public class AxMxPEG_ActiveXEventMulticaster : MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents
    {
        private AxMxPEG_ActiveX parent;

        public AxMxPEG_ActiveXEventMulticaster(AxMxPEG_ActiveX parent)
        {
            this.parent = parent;
        }

        public virtual void ResChanged(short resX, short resY)
        {
            MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_ResChangedEvent resChangedEvent = new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_ResChangedEvent(resX, resY);
            this.parent.RaiseOnResChanged(this.parent, resChangedEvent);
        }

        public virtual void FinishedFrame(int frameNr)
        {
            MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_FinishedFrameEvent finishedFrameEvent = new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_FinishedFrameEvent(frameNr);
            this.parent.RaiseOnFinishedFrame(this.parent, finishedFrameEvent);
        }

        public virtual void Connected()
        {
            System.EventArgs connectedEvent = new System.EventArgs();
            this.parent.RaiseOnConnected(this.parent, connectedEvent);
        }

        public virtual void ConnectionLost()
        {
            System.EventArgs connectionLostEvent = new System.EventArgs();
            this.parent.RaiseOnConnectionLost(this.parent, connectionLostEvent);
        }

        public virtual void Cliploaded(int frameCount)
        {
            MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_CliploadedEvent cliploadedEvent = new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_CliploadedEvent(frameCount);
            this.parent.RaiseOnCliploaded(this.parent, cliploadedEvent);
        }

        public virtual void ClipBorderReached(int frameNr)
        {
            MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_ClipBorderReachedEvent clipBorderReachedEvent = new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_ClipBorderReachedEvent(frameNr);
            this.parent.RaiseOnClipBorderReached(this.parent, clipBorderReachedEvent);
        }

        public virtual void FocusLost()
        {
            System.EventArgs focusLostEvent = new System.EventArgs();
            this.parent.RaiseOnFocusLost(this.parent, focusLostEvent);
        }

        public virtual void AudioStatusChanged(int status)
        {
            MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_AudioStatusChangedEvent audioStatusChangedEvent = new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_AudioStatusChangedEvent(status);
            this.parent.RaiseOnAudioStatusChanged(this.parent, audioStatusChangedEvent);
        }

        public virtual void AudioStatusContextChanged(int context)
        {
            MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_AudioStatusContextChangedEvent audioStatusContextChangedEvent = new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_AudioStatusContextChangedEvent(context);
            this.parent.RaiseOnAudioStatusContextChanged(this.parent, audioStatusContextChangedEvent);
        }

        public virtual void MouseBtnLDown(int x, int y)
        {
            MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_MouseBtnLDownEvent mouseBtnLDownEvent = new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_MouseBtnLDownEvent(x, y);
            this.parent.RaiseOnMouseBtnLDown(this.parent, mouseBtnLDownEvent);
        }

        public virtual void MouseBtnRDown(int x, int y)
        {
            MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_MouseBtnRDownEvent mouseBtnRDownEvent = new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_MouseBtnRDownEvent(x, y);
            this.parent.RaiseOnMouseBtnRDown(this.parent, mouseBtnRDownEvent);
        }

        public virtual void MouseBtnMDown(int x, int y)
        {
            MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_MouseBtnMDownEvent mouseBtnMDownEvent = new MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_MouseBtnMDownEvent(x, y);
            this.parent.RaiseOnMouseBtnMDown(this.parent, mouseBtnMDownEvent);
        }

        public virtual void CameraEvent()
        {
            System.EventArgs cameraEventEvent = new System.EventArgs();
            this.parent.RaiseOnCameraEvent(this.parent, cameraEventEvent);
        }
    }
}
