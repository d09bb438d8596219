/*
 * Wraps a COM video control in a Windows Forms AxHost so that managed code can set its properties,
 * call its methods and subscribe to its events. Every property and method forwards straight to the
 * typed interface in ocx. Each one first checks that ocx is set and throws
 * InvalidActiveXStateException if it is not. AxHost fills ocx through AttachInterfaces. CreateSink
 * then connects an event multicaster to the control's _DMxPEG_ActiveXEvents connection point, and
 * DetachSink removes that connection. Subscribers are kept in private delegate fields through
 * custom add/remove accessors, and the internal Raise methods invoke whatever delegates those
 * fields hold.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MXPEG_ACTIVEXLib;

namespace AxMXPEG_ACTIVEXLib
{
    /// <summary>
    /// Hosts an instance of the MXPEG_ACTIVEXLib._DMxPEG_ActiveX COM control.
    /// </summary>
    [AxHost.ClsidAttribute("{304171c0-65ea-4b51-b5d9-93a311e26eb1}")]
    [DefaultEvent("ResChanged")]
    [DesignTimeVisible(true)]
    public class AxMxPEG_ActiveX : AxHost
    {
        /// <summary>
        /// Typed reference to the COM control's dispatch interface. It stays null until
        /// AttachInterfaces casts the result of GetOcx(). Every forwarding member tests it first
        /// and throws InvalidActiveXStateException carrying the member name and invoke kind, so an
        /// exception shows which access came before the COM object existed.
        /// </summary>
        private MXPEG_ACTIVEXLib._DMxPEG_ActiveX ocx = null;

        /// <summary>
        /// Sink object built in CreateSink with this control as its only constructor argument. It
        /// is the object registered with the COM connection point for _DMxPEG_ActiveXEvents.
        /// </summary>
        private AxMxPEG_ActiveXEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Holds the live connection-point link between ocx and eventMulticaster, and DetachSink
        /// ends it through Disconnect. It stays null if CreateSink never ran or if connecting
        /// threw.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie = null;
        /// <summary>
        /// This and the following fields hold one delegate per event, and null means the event has
        /// no subscribers. The custom add/remove accessors below combine delegates into these
        /// fields and the Raise methods read them, so each field is the only state linking an
        /// event's subscribers to its Raise method.
        /// </summary>
        private _DMxPEG_ActiveXEvents_ResChangedEventHandler resChangedHandler = null;
        private _DMxPEG_ActiveXEvents_FinishedFrameEventHandler finishedFrameHandler = null;
        private System.EventHandler connectedHandler = null;
        private System.EventHandler connectionLostHandler = null;
        private _DMxPEG_ActiveXEvents_CliploadedEventHandler cliploadedHandler = null;
        private _DMxPEG_ActiveXEvents_ClipBorderReachedEventHandler clipBorderReachedHandler = null;
        private System.EventHandler focusLostHandler = null;
        private _DMxPEG_ActiveXEvents_AudioStatusChangedEventHandler audioStatusChangedHandler = null;
        private _DMxPEG_ActiveXEvents_AudioStatusContextChangedEventHandler audioStatusContextChangedHandler = null;
        private _DMxPEG_ActiveXEvents_MouseBtnLDownEventHandler mouseBtnLDownHandler = null;
        private _DMxPEG_ActiveXEvents_MouseBtnRDownEventHandler mouseBtnRDownHandler = null;
        private _DMxPEG_ActiveXEvents_MouseBtnMDownEventHandler mouseBtnMDownHandler = null;
        private System.EventHandler cameraEventHandler = null;

        /// <summary>
        /// Passes the CLSID string to AxHost, which uses it later to create the COM object. It must
        /// match the GUID in the ClsidAttribute on the class. Nothing is created here, so ocx is
        /// still null when the constructor returns, and any property or method call made at that
        /// point throws.
        /// </summary>
        public AxMxPEG_ActiveX()
            : base("304171c0-65ea-4b51-b5d9-93a311e26eb1")
        {
            // Registers AboutBox as the callback AxHost runs when the About option is chosen.
            // AboutBox throws while ocx is null, so that option only works after the COM object
            // has been created and attached.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// The background color
        /// </summary>
        [DispId(-501)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasNameAttribute("System.UInt32")]
        public override Color BackColor
        {
            // Reads from the control only when ocx exists and AxHost's PropsValid() reports true.
            // Otherwise it returns the value held by the base Control, which the setter always
            // updates first, so the getter never throws the way the other properties do.
            get
            {
                // The control reports an OLE_COLOR laid out as 0x00BBGGRR, which
                // GetColorFromOleColor turns into a Color. For example, 0x000000FF comes back as
                // red.
                if (this.ocx != null && this.PropsValid())
                    return AxHost.GetColorFromOleColor(ocx.BackColor);
                else
                    return base.BackColor;
            }
            // Unlike the getter, the setter makes no PropsValid check, so a live ocx receives the
            // new color at once.
            set
            {
                // The base value is stored first, so the color is kept on the managed side even
                // when ocx is null, and the getter's fallback path returns it.
                base.BackColor = value;
                if (this.ocx != null)
                {
                    // GetOleColorFromColor drops alpha and packs the RGB channels as 0x00BBGGRR.
                    // For example, Color.Red becomes 0x000000FF. System colors become OLE
                    // system-color references instead of RGB values.
                    ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Sets the pattern for every property below. DispId ties the property to the COM member
        /// with that dispatch id. The Hidden serialization setting keeps the designer from writing
        /// the value into form code, so it has to be set at run time. Each accessor throws
        /// InvalidActiveXStateException with PropertyGet or PropertySet before touching a null ocx.
        /// Values pass through unchanged, with no checking or conversion on this side.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Audio
        {
            get
            {
                // This is thrown, for example, when the property is read in a form constructor
                // before AxHost has created the COM object and run AttachInterfaces.
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Audio", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.Audio;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Audio", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.Audio = value;
            }
        }

        /// <summary>
        /// A string-typed setting: null or empty strings are handed to the control as given,
        /// because nothing here checks them.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DisplayStrategy
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DisplayStrategy", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.DisplayStrategy;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DisplayStrategy", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.DisplayStrategy = value;
            }
        }

        /// <summary>
        /// Proxy and ProxyPort are separate COM members, so setting the host name and the port
        /// takes two calls, each with its own null check on ocx.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Proxy
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Proxy", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.Proxy;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Proxy", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.Proxy = value;
            }
        }

        /// <summary>
        /// Typed int with no range check here. A value such as 70000 or -1 reaches the control
        /// unchanged.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ProxyPort
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ProxyPort", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.ProxyPort;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ProxyPort", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.ProxyPort = value;
            }
        }

        /// <summary>
        /// Username and Password are forwarded as plain managed strings in both directions. The
        /// getter returns whatever string the control reports.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Username
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Username", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.Username;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Username", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.Username = value;
            }
        }

        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Password
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.Password;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.Password = value;
            }
        }

        /// <summary>
        /// Typed as a string rather than an enum, so the accepted values are not enforced by the
        /// compiler or by this wrapper.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ScaleImage
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ScaleImage", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.ScaleImage;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ScaleImage", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.ScaleImage = value;
            }
        }


        /// <summary>
        /// An int kept apart from ProxyPort, with no range check on this side.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Port
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.Port;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.Port = value;
            }
        }


        /// <summary>
        /// The COM interface types this property as a string, so a caller holding a number must
        /// convert it to text before assigning it.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Framerate
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Framerate", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.Framerate;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Framerate", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.Framerate = value;
            }
        }


        /// <summary>
        /// No address parsing or validation happens here; the text goes to the control as given.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string IP
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("IP", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.IP;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("IP", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.IP = value;
            }
        }


        /// <summary>
        /// String-typed and passed through unchanged, like the other text settings.
        /// </summary>
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string AccessLevel
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AccessLevel", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.AccessLevel;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AccessLevel", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.AccessLevel = value;
            }
        }

        /// <summary>
        /// Boolean settings such as this one marshal as COM booleans. The wrapper adds nothing
        /// beyond the null check on ocx.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableClickInterface
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnableClickInterface", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.EnableClickInterface;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnableClickInterface", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.EnableClickInterface = value;
            }
        }


        /// <summary>
        /// Same forwarding pattern as EnableClickInterface, with its own DispId 13.
        /// </summary>
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnablePopupmenu
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnablePopupmenu", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.EnablePopupmenu;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnablePopupmenu", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.EnablePopupmenu = value;
            }
        }


        /// <summary>
        /// Boolean flag with DispId 14, forwarded unchanged in both directions.
        /// </summary>
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Incoming
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Incoming", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.Incoming;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Incoming", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.Incoming = value;
            }
        }


        /// <summary>
        /// Typed short, not bool. A constant such as 1 converts implicitly, but an int variable
        /// needs an explicit (short) cast, and casting a value above 32767 wraps around before it
        /// reaches the control.
        /// </summary>
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EnableDraw
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnableDraw", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.EnableDraw;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnableDraw", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.EnableDraw = value;
            }
        }


        /// <summary>
        /// String passed straight through, with no check against any list of accepted values.
        /// </summary>
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Language
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.Language;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.Language = value;
            }
        }


        /// <summary>
        /// Boolean flag with DispId 17, forwarded unchanged.
        /// </summary>
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UseMMTimer
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("UseMMTimer", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.UseMMTimer;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("UseMMTimer", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.UseMMTimer = value;
            }
        }


        /// <summary>
        /// Boolean flag with DispId 18, forwarded unchanged in both directions.
        /// </summary>
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Player
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Player", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.Player;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Player", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Player = value;
            }
        }


        /// <summary>
        /// Boolean flag with DispId 19; its name is kept exactly as the COM interface exposes it.
        /// </summary>
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DebWheel
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DebWheel", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.DebWheel;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DebWheel", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.DebWheel = value;
            }
        }


        /// <summary>
        /// CGISource and URLPath are independent string members. Setting one does not touch the
        /// other on this side.
        /// </summary>
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CGISource
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CGISource", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.CGISource;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CGISource", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.CGISource = value;
            }
        }


        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string URLPath
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("URLPath", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.URLPath;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("URLPath", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.URLPath = value;
            }
        }


        /// <summary>
        /// Boolean flag with DispId 22, forwarded unchanged.
        /// </summary>
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool NoTimerDraw
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("NoTimerDraw", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.NoTimerDraw;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("NoTimerDraw", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.NoTimerDraw = value;
            }
        }


        /// <summary>
        /// Another short-typed member: int variables need an explicit cast, and out-of-range values
        /// wrap around during the cast.
        /// </summary>
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short AudioToCam
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AudioToCam", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.AudioToCam;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AudioToCam", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.AudioToCam = value;
            }
        }


        /// <summary>
        /// Boolean flag with DispId 24, forwarded unchanged.
        /// </summary>
        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AudioFullduplex
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AudioFullduplex", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.AudioFullduplex;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AudioFullduplex", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.AudioFullduplex = value;
            }
        }


        /// <summary>
        /// Boolean flag with DispId 25, forwarded unchanged in both directions.
        /// </summary>
        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Live
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Live", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.Live;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Live", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.Live = value;
            }
        }


        /// <summary>
        /// Short-typed like EnableDraw and AudioToCam, with the same casting rule for int
        /// variables.
        /// </summary>
        [DispId(26)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short GoodRender
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("GoodRender", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.GoodRender;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("GoodRender", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.GoodRender = value;
            }
        }


        /// <summary>
        /// String passed through unchanged. The getter returns whatever the control reports.
        /// </summary>
        [DispId(27)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string UnLockCode
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("UnLockCode", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.UnLockCode;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("UnLockCode", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.UnLockCode = value;
            }
        }


        /// <summary>
        /// Boolean flag with DispId 28. It is forwarded like the others; nothing here connects it
        /// to the FinishedFrame event subscription below.
        /// </summary>
        [DispId(28)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FireEventOnFinishedFrame
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FireEventOnFinishedFrame", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.FireEventOnFinishedFrame;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FireEventOnFinishedFrame", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FireEventOnFinishedFrame = value;
            }
        }


        /// <summary>
        /// Declared with DispId 33, out of numeric order. Calls are bound by the DispId value, not
        /// by position in the class, so declaration order has no effect. The lowercase name is kept
        /// exactly as the COM interface exposes it.
        /// </summary>
        [DispId(33)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int maxdelay
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("maxdelay", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.maxdelay;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("maxdelay", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.maxdelay = value;
            }
        }


        /// <summary>
        /// Boolean flag with DispId 34, forwarded unchanged.
        /// </summary>
        [DispId(34)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SSL
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("SSL", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.SSL;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("SSL", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.SSL = value;
            }
        }


        /// <summary>
        /// Boolean flag with DispId 35, forwarded unchanged in both directions.
        /// </summary>
        [DispId(35)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DisableWheelZoom
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DisableWheelZoom", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.DisableWheelZoom;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DisableWheelZoom", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.DisableWheelZoom = value;
            }
        }


        /// <summary>
        /// Typed int rather than bool, so any integer is passed through without restriction.
        /// </summary>
        [DispId(36)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LoginPrompt
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("LoginPrompt", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.LoginPrompt;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("LoginPrompt", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.LoginPrompt = value;
            }
        }


        /// <summary>
        /// EventHead, EventTail and EventNo are three independent int members. Each is read or
        /// written by its own COM call, so no combined update happens here.
        /// </summary>
        [DispId(37)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int EventHead
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EventHead", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.EventHead;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EventHead", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.EventHead = value;
            }
        }


        /// <summary>
        /// Int with DispId 38, forwarded unchanged.
        /// </summary>
        [DispId(38)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int EventTail
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EventTail", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.EventTail;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EventTail", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.EventTail = value;
            }
        }


        /// <summary>
        /// Int with DispId 39, forwarded unchanged in both directions.
        /// </summary>
        [DispId(39)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int EventNo
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EventNo", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.EventNo;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EventNo", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.EventNo = value;
            }
        }


        /// <summary>
        /// Int with DispId 40, forwarded without any bounds check.
        /// </summary>
        [DispId(40)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Position
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.Position;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.Position = value;
            }
        }


        /// <summary>
        /// A settable int like the others. The wrapper does not check that it is non-negative.
        /// </summary>
        [DispId(41)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ClipCount
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ClipCount", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.ClipCount;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ClipCount", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.ClipCount = value;
            }
        }


        /// <summary>
        /// StoryAnte and StoryPost are separate int members with consecutive DispIds 42 and 43.
        /// </summary>
        [DispId(42)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int StoryAnte
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("StoryAnte", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.StoryAnte;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("StoryAnte", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.StoryAnte = value;
            }
        }


        /// <summary>
        /// Int with DispId 43, forwarded unchanged.
        /// </summary>
        [DispId(43)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int StoryPost
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("StoryPost", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.StoryPost;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("StoryPost", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.StoryPost = value;
            }
        }


        /// <summary>
        /// StoreMode (DispId 44) and StoryMode (DispId 45) have similar names but are distinct
        /// members. Mixing them up goes unnoticed by the compiler because both are int.
        /// </summary>
        [DispId(44)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int StoreMode
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("StoreMode", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.StoreMode;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("StoreMode", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.StoreMode = value;
            }
        }


        /// <summary>
        /// Int with DispId 45, forwarded unchanged.
        /// </summary>
        [DispId(45)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int StoryMode
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("StoryMode", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.StoryMode;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("StoryMode", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.StoryMode = value;
            }
        }


        /// <summary>
        /// Int with no unit conversion here; the number goes to the control exactly as given.
        /// </summary>
        [DispId(46)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DecodeHoldTimeout
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DecodeHoldTimeout", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.DecodeHoldTimeout;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DecodeHoldTimeout", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DecodeHoldTimeout = value;
            }
        }


        /// <summary>
        /// Int with DispId 47, forwarded unchanged, with no range or unit handling on this side.
        /// </summary>
        [DispId(47)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ConnectionTimeout
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ConnectionTimeout", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.ConnectionTimeout;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ConnectionTimeout", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.ConnectionTimeout = value;
            }
        }


        /// <summary>
        /// DispIds 29 to 32 are declared after 47. As with maxdelay, binding goes by DispId, so
        /// moving these blocks changes nothing.
        /// </summary>
        [DispId(29)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string HttpClip
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("HttpClip", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.HttpClip;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("HttpClip", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.HttpClip = value;
            }
        }


        /// <summary>
        /// Boolean flag with DispId 30, forwarded unchanged.
        /// </summary>
        [DispId(30)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PlayClipInLoop
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PlayClipInLoop", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.PlayClipInLoop;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PlayClipInLoop", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.PlayClipInLoop = value;
            }
        }


        /// <summary>
        /// Boolean flag with DispId 31, forwarded unchanged in both directions.
        /// </summary>
        [DispId(31)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ChangeCursorToMicro
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ChangeCursorToMicro", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.ChangeCursorToMicro;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ChangeCursorToMicro", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.ChangeCursorToMicro = value;
            }
        }


        /// <summary>
        /// Boolean flag with DispId 32. Like the other settings, it is not linked in this class to
        /// the mouse events declared below.
        /// </summary>
        [DispId(32)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FireEventsOnMouseClicks
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FireEventsOnMouseClicks", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.FireEventsOnMouseClicks;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FireEventsOnMouseClicks", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.FireEventsOnMouseClicks = value;
            }
        }


        /// <summary>
        /// The highest DispId in the class, 48. It is string-typed and passed through unchanged.
        /// </summary>
        [DispId(48)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DMANo
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DMANo", AxHost.ActiveXInvokeKind.PropertyGet);

                return ocx.DMANo;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DMANo", AxHost.ActiveXInvokeKind.PropertySet);

                ocx.DMANo = value;
            }
        }

        /// <summary>
        /// The custom accessors store subscribers in resChangedHandler instead of a compiler-made
        /// field. MethodImplOptions.Synchronized locks on this instance for each add and remove, so
        /// concurrent subscriptions cannot lose one another's updates. No ocx check is made, so
        /// handlers can be attached before the COM object exists. DefaultEvent makes this the event
        /// the designer wires when the control is double-clicked.
        /// </summary>
        public event _DMxPEG_ActiveXEvents_ResChangedEventHandler ResChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate combination builds a new delegate. Adding the same handler twice makes
                // it run twice per raise.
                resChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removes the last matching occurrence, and removing a handler that was never
                // added changes nothing. Removing the final handler leaves the field null, which
                // is why each Raise method checks for null.
                resChangedHandler -= value;
            }
        }

        /// <summary>
        /// Same accessor pattern as ResChanged. Its event argument is the COM-defined
        /// _DMxPEG_ActiveXEvents_FinishedFrameEvent class, raised through RaiseOnFinishedFrame.
        /// </summary>
        public event _DMxPEG_ActiveXEvents_FinishedFrameEventHandler FinishedFrame
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                finishedFrameHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                finishedFrameHandler -= value;
            }
        }

        /// <summary>
        /// Exposed as a plain System.EventHandler, so subscribers receive EventArgs with no
        /// COM-specific data.
        /// </summary>
        public event System.EventHandler Connected
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                connectedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                connectedHandler -= value;
            }
        }

        /// <summary>
        /// Plain EventHandler like Connected, stored in its own field so the two can be subscribed
        /// independently.
        /// </summary>
        public event System.EventHandler ConnectionLost
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                connectionLostHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                connectionLostHandler -= value;
            }
        }

        /// <summary>
        /// Uses the COM-defined event argument class for Cliploaded and is raised through
        /// RaiseOnCliploaded.
        /// </summary>
        public event _DMxPEG_ActiveXEvents_CliploadedEventHandler Cliploaded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                cliploadedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                cliploadedHandler -= value;
            }
        }

        /// <summary>
        /// Same synchronized add/remove pattern, with the clipBorderReachedHandler field as
        /// storage.
        /// </summary>
        public event _DMxPEG_ActiveXEvents_ClipBorderReachedEventHandler ClipBorderReached
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                clipBorderReachedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                clipBorderReachedHandler -= value;
            }
        }

        /// <summary>
        /// Plain EventHandler with no payload, like Connected and ConnectionLost.
        /// </summary>
        public event System.EventHandler FocusLost
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                focusLostHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                focusLostHandler -= value;
            }
        }

        /// <summary>
        /// AudioStatusChanged and AudioStatusContextChanged have separate delegate types and
        /// fields, so a handler for one is never called for the other.
        /// </summary>
        public event _DMxPEG_ActiveXEvents_AudioStatusChangedEventHandler AudioStatusChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                audioStatusChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                audioStatusChangedHandler -= value;
            }
        }

        /// <summary>
        /// Stored in audioStatusContextChangedHandler and raised only through
        /// RaiseOnAudioStatusContextChanged.
        /// </summary>
        public event _DMxPEG_ActiveXEvents_AudioStatusContextChangedEventHandler AudioStatusContextChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                audioStatusContextChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                audioStatusContextChangedHandler -= value;
            }
        }

        /// <summary>
        /// The three mouse-button events each have their own typed argument class and field, so one
        /// handler per button has to be attached.
        /// </summary>
        public event _DMxPEG_ActiveXEvents_MouseBtnLDownEventHandler MouseBtnLDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseBtnLDownHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseBtnLDownHandler -= value;
            }
        }

        /// <summary>
        /// Right-button counterpart of MouseBtnLDown, using the same accessor pattern.
        /// </summary>
        public event _DMxPEG_ActiveXEvents_MouseBtnRDownEventHandler MouseBtnRDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseBtnRDownHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseBtnRDownHandler -= value;
            }
        }

        /// <summary>
        /// Middle-button counterpart, stored in mouseBtnMDownHandler.
        /// </summary>
        public event _DMxPEG_ActiveXEvents_MouseBtnMDownEventHandler MouseBtnMDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseBtnMDownHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseBtnMDownHandler -= value;
            }
        }

        /// <summary>
        /// Declared with the unqualified EventHandler, the same type as System.EventHandler through
        /// the using directive, so subscribers get plain EventArgs.
        /// </summary>
        public event EventHandler CameraEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                cameraEventHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                cameraEventHandler -= value;
            }
        }

        /// <summary>
        /// Sets the pattern for every method below: throw InvalidActiveXStateException with
        /// MethodInvoke if ocx is null, otherwise return the COM result unchanged. No state is
        /// cached here, so two calls can return different values.
        /// </summary>
        public virtual short ResX()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("ResX", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ResX();
        }

        /// <summary>
        /// Short result taken directly from the control, with the same null check as ResX.
        /// </summary>
        public virtual short ResY()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("ResY", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ResY();
        }

        /// <summary>
        /// The four ref arguments are passed by reference to the control, which can write results
        /// back into the caller's variables. C# requires them to be assigned before the call. For
        /// example, int h = 0, len = 0, x = 0, y = 0 hold the control's values afterwards. The int
        /// return value is passed through unchanged.
        /// </summary>
        public virtual int PushStreamPart(int hInData, int inDataLen, ref int phOutData, ref int pOutDataLen, ref int pOutResX, ref int pOutResY)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("PushStreamPart", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.PushStreamPart(hInData, inDataLen, ref phOutData, ref pOutDataLen, ref pOutResX, ref pOutResY);
        }

        /// <summary>
        /// Takes the same input pair as PushStreamPart, but only the two resolution arguments are
        /// passed by reference for the control to fill.
        /// </summary>
        public virtual int PushStreamPartOnlyPush(int hInData, int inDataLen, ref int pOutResX, ref int pOutResY)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("PushStreamPartOnlyPush", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.PushStreamPartOnlyPush(hInData, inDataLen, ref pOutResX, ref pOutResY);
        }

        /// <summary>
        /// Returns the control's int result as is, with no redraw of the managed Control triggered
        /// here.
        /// </summary>
        public virtual int Draw()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("Draw", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Draw();
        }

        /// <summary>
        /// The status code is returned unchanged and not interpreted on this side.
        /// </summary>
        public virtual int GetStatus()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetStatus();
        }

        /// <summary>
        /// The navigation methods below each make one COM call and return its int result. The
        /// wrapper tracks no position, so any change of playback state lives in the control.
        /// </summary>
        public virtual int navGotoNext()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("navGotoNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.navGotoNext();
        }

        /// <summary>
        /// Same pattern as navGotoNext, with its own name in the exception.
        /// </summary>
        public virtual int navGotoPrev()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("navGotoPrev", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.navGotoPrev();
        }

        /// <summary>
        /// Single forwarding call; the int result is returned as given.
        /// </summary>
        public virtual int navGotoBegin()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("navGotoBegin", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.navGotoBegin();
        }

        /// <summary>
        /// Single forwarding call; the int result is returned as given.
        /// </summary>
        public virtual int navGotoEnd()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("navGotoEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.navGotoEnd();
        }

        /// <summary>
        /// navPlay, navStop and navPlayRev are independent calls, and nothing here enforces an
        /// order between them.
        /// </summary>
        public virtual int navPlay()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("navPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.navPlay();
        }

        /// <summary>
        /// Forwarded unchanged, with the name navStop in the exception when ocx is null.
        /// </summary>
        public virtual int navStop()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("navStop", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.navStop();
        }

        /// <summary>
        /// Forwarded unchanged; the result is not checked here.
        /// </summary>
        public virtual int navPlayRev()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("navPlayRev", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.navPlayRev();
        }

        /// <summary>
        /// navPlayFF and navPlayREW follow the same forwarding pattern and return the control's int
        /// result.
        /// </summary>
        public virtual int navPlayFF()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("navPlayFF", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.navPlayFF();
        }

        /// <summary>
        /// Forwarded unchanged, with the name navPlayREW in the exception when ocx is null.
        /// </summary>
        public virtual int navPlayREW()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("navPlayREW", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.navPlayREW();
        }

        /// <summary>
        /// The @ prefix lets the C# keyword event be used as a parameter name. Both ints go to the
        /// control without range checks.
        /// </summary>
        public virtual int navGotoEventNo(int @event, int story)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("navGotoEventNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.navGotoEventNo(@event, story);
        }

        /// <summary>
        /// Same four ref outputs as the last four arguments of PushStreamPart, and the same rule
        /// that the caller's variables must be assigned before the call.
        /// </summary>
        public virtual int GetAktBitMap(ref int phOutData, ref int pOutDataLen, ref int pOutResX, ref int pOutResY)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetAktBitMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetAktBitMap(ref phOutData, ref pOutDataLen, ref pOutResX, ref pOutResY);
        }

        /// <summary>
        /// GetCurrentTimeSec and GetCurrentTimeMircoSec are separate COM calls. A caller combining
        /// them reads two values taken at two different moments.
        /// </summary>
        public virtual int GetCurrentTimeSec()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetCurrentTimeSec", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetCurrentTimeSec();
        }

        /// <summary>
        /// The name's spelling is kept exactly as the COM interface exposes it.
        /// </summary>
        public virtual int GetCurrentTimeMircoSec()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetCurrentTimeMircoSec", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetCurrentTimeMircoSec();
        }

        /// <summary>
        /// The First and Last time getters follow the same two-call split as the Current pair.
        /// </summary>
        public virtual int GetFirstTimeSec()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetFirstTimeSec", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetFirstTimeSec();
        }

        /// <summary>
        /// Forwarded unchanged, with the spelling kept from the COM interface.
        /// </summary>
        public virtual int GetFirstTimeMircoSec()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetFirstTimeMircoSec", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetFirstTimeMircoSec();
        }

        /// <summary>
        /// Int result returned directly from the control.
        /// </summary>
        public virtual int GetLastTimeSec()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetLastTimeSec", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetLastTimeSec();
        }

        /// <summary>
        /// Companion call to GetLastTimeSec, made separately.
        /// </summary>
        public virtual int GetLastTimeMircoSec()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetLastTimeMircoSec", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetLastTimeMircoSec();
        }

        /// <summary>
        /// Count returned unchanged. An empty clip yields whatever the control reports, with no
        /// special case here.
        /// </summary>
        public virtual int GetFrameCount()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetFrameCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetFrameCount();
        }

        /// <summary>
        /// Frame number returned directly, with no bounds relation to GetFrameCount enforced here.
        /// </summary>
        public virtual int GetCurrentFrameNr()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetCurrentFrameNr", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetCurrentFrameNr();
        }

        /// <summary>
        /// Returns the control's bool. The frame number is not checked against GetFrameCount before
        /// the call.
        /// </summary>
        public virtual bool GotoFrameNo(int frameNo)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("GotoFrameNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GotoFrameNo(frameNo);
        }

        /// <summary>
        /// Both parts go to the control as given. A microSec value of one million or more is not
        /// normalized into seconds here.
        /// </summary>
        public virtual bool GotoTime(int sec, int microSec)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("GotoTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GotoTime(sec, microSec);
        }

        /// <summary>
        /// The time string's format is not parsed or checked here. A malformed value is handled
        /// only by whatever the control returns.
        /// </summary>
        public virtual bool GotoTimeStr(string time)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("GotoTimeStr", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GotoTimeStr(time);
        }

        /// <summary>
        /// Returns short rather than bool, so callers compare against the numeric values the
        /// control uses.
        /// </summary>
        public virtual short IsSoundInLiveStream()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("IsSoundInLiveStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.IsSoundInLiveStream();
        }

        /// <summary>
        /// Called directly and also through the delegate registered in the constructor. Either way
        /// it throws while ocx is null.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }

        #region ActiveX Hosting Code
        /// <summary>
        /// AxHost calls this to hook up COM events. It creates the multicaster, then
        /// ConnectionPointCookie finds the _DMxPEG_ActiveXEvents connection point on ocx and
        /// registers the multicaster as its sink. If either step throws, the catch leaves cookie
        /// null and no COM events are delivered to the sink.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxMxPEG_ActiveXEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when tearing the control down, so Disconnect ends the event
        /// connection. If CreateSink never connected, cookie is null and the resulting exception is
        /// absorbed by the catch.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// GetOcx returns the underlying COM object, and the cast asks it for the _DMxPEG_ActiveX
        /// interface. If the cast throws, ocx stays null, and every property and method above then
        /// throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (MXPEG_ACTIVEXLib._DMxPEG_ActiveX)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region MXPEG_ActiveX Raise Event Operations

        /// <summary>
        /// The null check covers the case where nobody has subscribed or all handlers were removed.
        /// Handlers run synchronously on the calling thread in subscription order, and an exception
        /// in one handler propagates to the caller and skips the rest.
        /// </summary>
        internal void RaiseOnResChanged(object sender, MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_ResChangedEvent e)
        {
            if (resChangedHandler != null)
                resChangedHandler(sender, e);
        }

        /// <summary>
        /// Same raise pattern, invoking finishedFrameHandler with the COM argument object
        /// unchanged.
        /// </summary>
        internal void RaiseOnFinishedFrame(object sender, MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_FinishedFrameEvent e)
        {
            if (finishedFrameHandler != null)
                finishedFrameHandler(sender, e);
        }

        /// <summary>
        /// Passes sender and EventArgs through as received, with no wrapping.
        /// </summary>
        internal void RaiseOnConnected(object sender, System.EventArgs e)
        {
            if (connectedHandler != null)
                connectedHandler(sender, e);
        }

        /// <summary>
        /// Same pattern for connectionLostHandler; with no subscribers the call does nothing.
        /// </summary>
        internal void RaiseOnConnectionLost(object sender, System.EventArgs e)
        {
            if (connectionLostHandler != null)
                connectionLostHandler(sender, e);
        }

        /// <summary>
        /// Forwards the COM argument object to cliploadedHandler without copying it.
        /// </summary>
        internal void RaiseOnCliploaded(object sender, MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_CliploadedEvent e)
        {
            if (cliploadedHandler != null)
                cliploadedHandler(sender, e);
        }

        /// <summary>
        /// Invokes clipBorderReachedHandler only when it is non-null.
        /// </summary>
        internal void RaiseOnClipBorderReached(object sender, MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_ClipBorderReachedEvent e)
        {
            if (clipBorderReachedHandler != null)
                clipBorderReachedHandler(sender, e);
        }

        /// <summary>
        /// Plain EventArgs raise for focusLostHandler.
        /// </summary>
        internal void RaiseOnFocusLost(object sender, System.EventArgs e)
        {
            if (focusLostHandler != null)
                focusLostHandler(sender, e);
        }

        /// <summary>
        /// Invokes audioStatusChangedHandler with the COM argument object as received.
        /// </summary>
        internal void RaiseOnAudioStatusChanged(object sender, MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_AudioStatusChangedEvent e)
        {
            if (audioStatusChangedHandler != null)
                audioStatusChangedHandler(sender, e);
        }

        /// <summary>
        /// Separate from RaiseOnAudioStatusChanged, so each audio event reaches only its own
        /// subscribers.
        /// </summary>
        internal void RaiseOnAudioStatusContextChanged(object sender, MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_AudioStatusContextChangedEvent e)
        {
            if (audioStatusContextChangedHandler != null)
                audioStatusContextChangedHandler(sender, e);
        }

        /// <summary>
        /// Left-button raise: does nothing when no handler is attached.
        /// </summary>
        internal void RaiseOnMouseBtnLDown(object sender, MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_MouseBtnLDownEvent e)
        {
            if (mouseBtnLDownHandler != null)
                mouseBtnLDownHandler(sender, e);
        }

        /// <summary>
        /// Right-button raise, same null-checked pattern.
        /// </summary>
        internal void RaiseOnMouseBtnRDown(object sender, MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_MouseBtnRDownEvent e)
        {
            if (mouseBtnRDownHandler != null)
                mouseBtnRDownHandler(sender, e);
        }

        /// <summary>
        /// Middle-button raise, same null-checked pattern.
        /// </summary>
        internal void RaiseOnMouseBtnMDown(object sender, MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents_MouseBtnMDownEvent e)
        {
            if (mouseBtnMDownHandler != null)
                mouseBtnMDownHandler(sender, e);
        }

        /// <summary>
        /// Raises CameraEvent with the given sender and EventArgs. As with every Raise method, an
        /// exception thrown by a handler is not caught here.
        /// </summary>
        internal void RaiseOnCameraEvent(object sender, System.EventArgs e)
        {
            if (cameraEventHandler != null)
                cameraEventHandler(sender, e);
        }

        #endregion
    }
}
