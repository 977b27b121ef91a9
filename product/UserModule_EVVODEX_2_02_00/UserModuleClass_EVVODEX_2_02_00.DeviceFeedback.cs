/*
 * Copies device and per-channel status held on the shared MCRFENLANIX object onto this module's
 * outputs, with one event handler per value. Every handler takes the standard sender and EventArgs
 * pair, casts the sender to WelnoVan.EvvoDexClass, starts an execution context with
 * SplusSimplSharpDelegateThreadStartCode, writes a single output, and calls ObjectFinallyHandler
 * in a finally block. Values are read from MCRFENLANIX rather than from the sender or the event
 * arguments, so an output receives whatever the field holds when its handler runs. Handlers
 * numbered 1 to 4 read array entries 0 to 3. Numeric outputs take a ushort value, and text outputs
 * are updated through CrestronString.UpdateValue.
 */
namespace UserModule_EVVODEX_2_02_00
{
    public partial class UserModuleClass_EVVODEX_2_02_00 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Handles the device identity serial event by copying gsDeviceIdentitySerial into the
        /// DEVICE_SERIAL_NUMBER text output. It is the one device-level text value in this group,
        /// and every later handler has the same cast, try and finally shape.
        /// </summary>
        public void FENLANIX_DEVICEIDENTITYSERIAL(object __sender__, System.EventArgs E)
        {
            // The explicit cast throws InvalidCastException when the sender is not a
            // WelnoVan.EvvoDexClass. Because the cast comes before the try, neither the context
            // start nor ObjectFinallyHandler runs in that case. A null sender passes the cast, and
            // nothing in the handler uses the cast result.
            WelnoVan.EvvoDexClass __SPCAST_0 = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                // The context is obtained inside the try, so the finally below still runs if
                // obtaining it throws. Any code added to this handler belongs after this call and
                // inside the try.
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 732;
                __context__.SourceCodeLine = 736;
                ((Crestron.Logos.SplusObjects.CrestronString)DEVICE_SERIAL_NUMBER) .UpdateValue ( MCRFENLANIX . gsDeviceIdentitySerial  ) ; 
                
            }
            finally
            {
                // Runs on every exit from the try, including when reading MCRFENLANIX or updating
                // the output throws. A new step added to the handler keeps this cleanup call only
                // if it stays inside the try.
                ObjectFinallyHandler();
            }
            
        }
        
    /// <summary>
    /// Mirrors gnDeviceVisual onto the DEVICE_VISUAL numeric output whenever the device visual
    /// event fires. The event arguments are not read, so an event raised before the field changes
    /// would publish the old value.
    /// </summary>
    public void FENLANIX_DEVICEVISUAL(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_1 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 740;
            __context__.SourceCodeLine = 744;
            // If gnDeviceVisual is a wider integer type, the cast keeps only its low 16 bits in
            // the default unchecked context, so 65537 arrives as 1 and -1 arrives as 65535.
            DEVICE_VISUAL  .Value = (ushort) ( MCRFENLANIX.gnDeviceVisual )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Publishes gnDeviceBrightness on BRIGHTNESS_FB. The field is read once per event, and the
    /// output is written on every call even when the value has not changed.
    /// </summary>
    public void FENLANIX_DEVICEBRIGHTNESS(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_2 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 748;
            __context__.SourceCodeLine = 752;
            // The ushort cast limits BRIGHTNESS_FB to 0 through 65535. A wider integer source
            // outside that range wraps rather than clamping, so 70000 would arrive as 70000 -
            // 65536 = 4464.
            BRIGHTNESS_FB  .Value = (ushort) ( MCRFENLANIX.gnDeviceBrightness )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Publishes gnMixerLevelDb on MIXER_LEVEL_OUT_DB through the same narrowing cast used by the
    /// other numeric device-level handlers.
    /// </summary>
    public void FENLANIX_MIXERLEVEL(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_3 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 768;
            __context__.SourceCodeLine = 772;
            // A negative level held in a signed integer wraps under this cast: -20 becomes 65536 -
            // 20 = 65516. A receiver has to read the output as a signed 16-bit value to get back
            // -20.
            MIXER_LEVEL_OUT_DB  .Value = (ushort) ( MCRFENLANIX.gnMixerLevelDb )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies the battery bars for TX channel 1 from gnTXBatBars[0]. The handlers for channels 2 to
    /// 4 below use index = channel - 1, so channel 3 reads gnTXBatBars[2].
    /// </summary>
    public void FENLANIX_TX1BATBARS(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_4 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 785;
            // Only entry 0 of gnTXBatBars is read. The other entries reach their outputs through
            // their own handlers and events.
            TX1_BATTERY_BARS  .Value = (ushort) ( MCRFENLANIX.gnTXBatBars[ 0 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXBatBars[1] to TX2_BATTERY_BARS. It follows the channel 1 handler except for the
    /// index and the target output.
    /// </summary>
    public void FENLANIX_TX2BATBARS(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_5 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 786;
            // Index 1 belongs to channel 2. Changing the channel-to-index mapping means editing
            // each of the four bars handlers separately, because none of them share code.
            TX2_BATTERY_BARS  .Value = (ushort) ( MCRFENLANIX.gnTXBatBars[ 1 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXBatBars[2] to TX3_BATTERY_BARS when the channel 3 bars event fires.
    /// </summary>
    public void FENLANIX_TX3BATBARS(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_6 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 787;
            TX3_BATTERY_BARS  .Value = (ushort) ( MCRFENLANIX.gnTXBatBars[ 2 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXBatBars[3] to TX4_BATTERY_BARS, the last of the four bars handlers.
    /// </summary>
    public void FENLANIX_TX4BATBARS(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_7 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 788;
            // Index 3 is the highest entry read from gnTXBatBars. If it is an array with fewer
            // than four elements, this line throws IndexOutOfRangeException, the output keeps its
            // previous value, and the finally still runs.
            TX4_BATTERY_BARS  .Value = (ushort) ( MCRFENLANIX.gnTXBatBars[ 3 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies the battery gauge for TX channel 1 from gnTXBatGauge[0] to TX1_BATTERY_GAUGE. The
    /// gauge handlers use the same channel - 1 indexing as the bars handlers.
    /// </summary>
    public void FENLANIX_TX1BATGAUGE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_8 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 790;
            // The gauge value goes through the same ushort cast as the bars, so a wider integer
            // outside 0 to 65535 wraps instead of clamping.
            TX1_BATTERY_GAUGE  .Value = (ushort) ( MCRFENLANIX.gnTXBatGauge[ 0 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXBatGauge[1] to TX2_BATTERY_GAUGE.
    /// </summary>
    public void FENLANIX_TX2BATGAUGE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_9 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 791;
            TX2_BATTERY_GAUGE  .Value = (ushort) ( MCRFENLANIX.gnTXBatGauge[ 1 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXBatGauge[2] to TX3_BATTERY_GAUGE.
    /// </summary>
    public void FENLANIX_TX3BATGAUGE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_10 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 792;
            TX3_BATTERY_GAUGE  .Value = (ushort) ( MCRFENLANIX.gnTXBatGauge[ 2 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXBatGauge[3] to TX4_BATTERY_GAUGE. If the gauge array holds fewer than four
    /// entries, only this handler among the gauge handlers fails on indexing.
    /// </summary>
    public void FENLANIX_TX4BATGAUGE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_11 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 793;
            TX4_BATTERY_GAUGE  .Value = (ushort) ( MCRFENLANIX.gnTXBatGauge[ 3 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXBatLifetime[0] to TX1_BATTERY_LIFETIME. Unlike the bars and gauge handlers, the
    /// lifetime handlers assign the element without a cast.
    /// </summary>
    public void FENLANIX_TX1BATLIFETIME(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_12 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 795;
            // With no cast, the element type of gnTXBatLifetime has to convert implicitly to the
            // Value type of TX1_BATTERY_LIFETIME. Changing either type means changing all four
            // lifetime handlers, or adding a cast with its wrap-around behaviour.
            TX1_BATTERY_LIFETIME  .Value = MCRFENLANIX.gnTXBatLifetime[ 0 ]  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXBatLifetime[1] to TX2_BATTERY_LIFETIME, with the same uncast assignment as
    /// channel 1.
    /// </summary>
    public void FENLANIX_TX2BATLIFETIME(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_13 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 796;
            TX2_BATTERY_LIFETIME  .Value = MCRFENLANIX.gnTXBatLifetime[ 1 ]  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXBatLifetime[2] to TX3_BATTERY_LIFETIME.
    /// </summary>
    public void FENLANIX_TX3BATLIFETIME(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_14 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 797;
            TX3_BATTERY_LIFETIME  .Value = MCRFENLANIX.gnTXBatLifetime[ 2 ]  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXBatLifetime[3] to TX4_BATTERY_LIFETIME, reading the highest index used by the
    /// lifetime handlers.
    /// </summary>
    public void FENLANIX_TX4BATLIFETIME(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_15 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 798;
            TX4_BATTERY_LIFETIME  .Value = MCRFENLANIX.gnTXBatLifetime[ 3 ]  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXDeviceType[0] to TX1_DEVICE_TYPE through a ushort cast. The handlers for channels
    /// 2 to 4 read indexes 1 to 3.
    /// </summary>
    public void FENLANIX_TX1DEVICETYPE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_16 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 800;
            // Any interpretation of the numeric type value is left to whatever reads
            // TX1_DEVICE_TYPE. This handler passes the number through unchanged, apart from the
            // 16-bit narrowing.
            TX1_DEVICE_TYPE  .Value = (ushort) ( MCRFENLANIX.gnTXDeviceType[ 0 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXDeviceType[1] to TX2_DEVICE_TYPE.
    /// </summary>
    public void FENLANIX_TX2DEVICETYPE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_17 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 801;
            TX2_DEVICE_TYPE  .Value = (ushort) ( MCRFENLANIX.gnTXDeviceType[ 1 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXDeviceType[2] to TX3_DEVICE_TYPE.
    /// </summary>
    public void FENLANIX_TX3DEVICETYPE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_18 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 802;
            TX3_DEVICE_TYPE  .Value = (ushort) ( MCRFENLANIX.gnTXDeviceType[ 2 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXDeviceType[3] to TX4_DEVICE_TYPE.
    /// </summary>
    public void FENLANIX_TX4DEVICETYPE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_19 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 803;
            TX4_DEVICE_TYPE  .Value = (ushort) ( MCRFENLANIX.gnTXDeviceType[ 3 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXActive[0] to TX1_ACTIVE through a ushort cast. Any nonzero source value below
    /// 65536 stays nonzero after the cast, but a wider integer such as 65536 would arrive as 0.
    /// </summary>
    public void FENLANIX_TX1ACTIVE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_20 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 805;
            TX1_ACTIVE  .Value = (ushort) ( MCRFENLANIX.gnTXActive[ 0 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXActive[1] to TX2_ACTIVE.
    /// </summary>
    public void FENLANIX_TX2ACTIVE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_21 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 806;
            TX2_ACTIVE  .Value = (ushort) ( MCRFENLANIX.gnTXActive[ 1 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXActive[2] to TX3_ACTIVE.
    /// </summary>
    public void FENLANIX_TX3ACTIVE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_22 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 807;
            TX3_ACTIVE  .Value = (ushort) ( MCRFENLANIX.gnTXActive[ 2 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnTXActive[3] to TX4_ACTIVE.
    /// </summary>
    public void FENLANIX_TX4ACTIVE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_23 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 808;
            TX4_ACTIVE  .Value = (ushort) ( MCRFENLANIX.gnTXActive[ 3 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gnTXAGC[0] to TX1_AGC as text. The output is treated as a CrestronString and updated
    /// through UpdateValue, while the other TX handlers assign a numeric Value.
    /// </summary>
    public void FENLANIX_TX1AGC(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_24 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            // UpdateValue receives the array entry directly with no conversion, so gnTXAGC's
            // element type has to be accepted by UpdateValue. Channels 2 to 4 read indexes 1 to 3
            // in the same way.
            __context__.SourceCodeLine = 810;
            ((Crestron.Logos.SplusObjects.CrestronString)TX1_AGC) .UpdateValue ( MCRFENLANIX . gnTXAGC [ 0 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gnTXAGC[1] to the TX2_AGC text output.
    /// </summary>
    public void FENLANIX_TX2AGC(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_25 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 811;
            ((Crestron.Logos.SplusObjects.CrestronString)TX2_AGC) .UpdateValue ( MCRFENLANIX . gnTXAGC [ 1 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gnTXAGC[2] to the TX3_AGC text output.
    /// </summary>
    public void FENLANIX_TX3AGC(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_26 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 812;
            ((Crestron.Logos.SplusObjects.CrestronString)TX3_AGC) .UpdateValue ( MCRFENLANIX . gnTXAGC [ 2 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gnTXAGC[3] to the TX4_AGC text output.
    /// </summary>
    public void FENLANIX_TX4AGC(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_27 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 813;
            ((Crestron.Logos.SplusObjects.CrestronString)TX4_AGC) .UpdateValue ( MCRFENLANIX . gnTXAGC [ 3 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gsRXName[0] to the RX1_NAME text output. The RX handlers number their channels 1 to 4
    /// over indexes 0 to 3, the same scheme as the TX handlers.
    /// </summary>
    public void FENLANIX_RX1NAME(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_28 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            // The name is passed straight to UpdateValue with no trimming or length check here, so
            // any limit on the text comes from UpdateValue or the output itself.
            __context__.SourceCodeLine = 826;
            ((Crestron.Logos.SplusObjects.CrestronString)RX1_NAME) .UpdateValue ( MCRFENLANIX . gsRXName [ 0 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gsRXName[1] to RX2_NAME.
    /// </summary>
    public void FENLANIX_RX2NAME(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_29 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 827;
            ((Crestron.Logos.SplusObjects.CrestronString)RX2_NAME) .UpdateValue ( MCRFENLANIX . gsRXName [ 1 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gsRXName[2] to RX3_NAME.
    /// </summary>
    public void FENLANIX_RX3NAME(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_30 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 828;
            ((Crestron.Logos.SplusObjects.CrestronString)RX3_NAME) .UpdateValue ( MCRFENLANIX . gsRXName [ 2 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gsRXName[3] to RX4_NAME.
    /// </summary>
    public void FENLANIX_RX4NAME(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_31 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 829;
            ((Crestron.Logos.SplusObjects.CrestronString)RX4_NAME) .UpdateValue ( MCRFENLANIX . gsRXName [ 3 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gsRXState[0] to the RX1_STATE text output. The state is published as text as
    /// received, with no mapping to numbers in this handler.
    /// </summary>
    public void FENLANIX_RX1STATE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_32 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 831;
            ((Crestron.Logos.SplusObjects.CrestronString)RX1_STATE) .UpdateValue ( MCRFENLANIX . gsRXState [ 0 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gsRXState[1] to RX2_STATE.
    /// </summary>
    public void FENLANIX_RX2STATE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_33 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 832;
            ((Crestron.Logos.SplusObjects.CrestronString)RX2_STATE) .UpdateValue ( MCRFENLANIX . gsRXState [ 1 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gsRXState[2] to RX3_STATE.
    /// </summary>
    public void FENLANIX_RX3STATE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_34 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 833;
            ((Crestron.Logos.SplusObjects.CrestronString)RX3_STATE) .UpdateValue ( MCRFENLANIX . gsRXState [ 2 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gsRXState[3] to RX4_STATE.
    /// </summary>
    public void FENLANIX_RX4STATE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_35 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 834;
            ((Crestron.Logos.SplusObjects.CrestronString)RX4_STATE) .UpdateValue ( MCRFENLANIX . gsRXState [ 3 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXVisual[0] to RX1_IDENTIFY_FB. The source field and the output have different
    /// names, so both have to be looked up when the pairing is changed.
    /// </summary>
    public void FENLANIX_RX1VISUAL(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_36 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 836;
            // The same ushort narrowing applies as in the device-level visual handler, so a wider
            // integer above 65535 keeps only its low 16 bits.
            RX1_IDENTIFY_FB  .Value = (ushort) ( MCRFENLANIX.gnRXVisual[ 0 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXVisual[1] to RX2_IDENTIFY_FB.
    /// </summary>
    public void FENLANIX_RX2VISUAL(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_37 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 837;
            RX2_IDENTIFY_FB  .Value = (ushort) ( MCRFENLANIX.gnRXVisual[ 1 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXVisual[2] to RX3_IDENTIFY_FB.
    /// </summary>
    public void FENLANIX_RX3VISUAL(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_38 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 838;
            RX3_IDENTIFY_FB  .Value = (ushort) ( MCRFENLANIX.gnRXVisual[ 2 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXVisual[3] to RX4_IDENTIFY_FB.
    /// </summary>
    public void FENLANIX_RX4VISUAL(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_39 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 839;
            RX4_IDENTIFY_FB  .Value = (ushort) ( MCRFENLANIX.gnRXVisual[ 3 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXRFSignal[0] to RX1_RF_QUALITY through a ushort cast. The value is published as
    /// read, with no scaling or range check in this handler.
    /// </summary>
    public void FENLANIX_RX1RFQUALITY(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_40 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 841;
            // A signed source value below zero wraps under the cast, for example -1 to 65535, so a
            // reader expecting a small positive range would see a large number instead.
            RX1_RF_QUALITY  .Value = (ushort) ( MCRFENLANIX.gnRXRFSignal[ 0 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXRFSignal[1] to RX2_RF_QUALITY.
    /// </summary>
    public void FENLANIX_RX2RFQUALITY(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_41 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 842;
            RX2_RF_QUALITY  .Value = (ushort) ( MCRFENLANIX.gnRXRFSignal[ 1 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXRFSignal[2] to RX3_RF_QUALITY.
    /// </summary>
    public void FENLANIX_RX3RFQUALITY(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_42 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 843;
            RX3_RF_QUALITY  .Value = (ushort) ( MCRFENLANIX.gnRXRFSignal[ 2 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXRFSignal[3] to RX4_RF_QUALITY.
    /// </summary>
    public void FENLANIX_RX4RFQUALITY(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_43 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 844;
            RX4_RF_QUALITY  .Value = (ushort) ( MCRFENLANIX.gnRXRFSignal[ 3 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXMuteState[0] to RX1_MUTE_STATE. It is paired with the mute mode handlers below,
    /// which read gnRXMuteMode, a separate array, on separate events.
    /// </summary>
    public void FENLANIX_RX1MUTESTATE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_44 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 846;
            // Because mute state and mute mode arrive on separate events, one of the two outputs
            // can briefly hold a newer value than the other.
            RX1_MUTE_STATE  .Value = (ushort) ( MCRFENLANIX.gnRXMuteState[ 0 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXMuteState[1] to RX2_MUTE_STATE.
    /// </summary>
    public void FENLANIX_RX2MUTESTATE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_45 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 847;
            RX2_MUTE_STATE  .Value = (ushort) ( MCRFENLANIX.gnRXMuteState[ 1 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXMuteState[2] to RX3_MUTE_STATE.
    /// </summary>
    public void FENLANIX_RX3MUTESTATE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_46 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 848;
            RX3_MUTE_STATE  .Value = (ushort) ( MCRFENLANIX.gnRXMuteState[ 2 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXMuteState[3] to RX4_MUTE_STATE.
    /// </summary>
    public void FENLANIX_RX4MUTESTATE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_47 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 849;
            RX4_MUTE_STATE  .Value = (ushort) ( MCRFENLANIX.gnRXMuteState[ 3 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXMuteMode[0] to RX1_MUTE_MODE through a ushort cast, with channel index = channel
    /// - 1 as elsewhere.
    /// </summary>
    public void FENLANIX_RX1MUTEMODE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_48 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 851;
            RX1_MUTE_MODE  .Value = (ushort) ( MCRFENLANIX.gnRXMuteMode[ 0 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXMuteMode[1] to RX2_MUTE_MODE.
    /// </summary>
    public void FENLANIX_RX2MUTEMODE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_49 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 852;
            RX2_MUTE_MODE  .Value = (ushort) ( MCRFENLANIX.gnRXMuteMode[ 1 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXMuteMode[2] to RX3_MUTE_MODE.
    /// </summary>
    public void FENLANIX_RX3MUTEMODE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_50 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 853;
            RX3_MUTE_MODE  .Value = (ushort) ( MCRFENLANIX.gnRXMuteMode[ 2 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXMuteMode[3] to RX4_MUTE_MODE.
    /// </summary>
    public void FENLANIX_RX4MUTEMODE(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_51 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 854;
            RX4_MUTE_MODE  .Value = (ushort) ( MCRFENLANIX.gnRXMuteMode[ 3 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXPairing[0] to RX1_PAIR_FB. The source array is named for pairing, while the
    /// output carries the FB suffix used by the other feedback outputs.
    /// </summary>
    public void FENLANIX_RX1PAIR(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_52 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 856;
            // The pairing value is narrowed to ushort and published unchanged, so what each number
            // means is up to whatever reads RX1_PAIR_FB.
            RX1_PAIR_FB  .Value = (ushort) ( MCRFENLANIX.gnRXPairing[ 0 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXPairing[1] to RX2_PAIR_FB.
    /// </summary>
    public void FENLANIX_RX2PAIR(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_53 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 857;
            RX2_PAIR_FB  .Value = (ushort) ( MCRFENLANIX.gnRXPairing[ 1 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXPairing[2] to RX3_PAIR_FB.
    /// </summary>
    public void FENLANIX_RX3PAIR(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_54 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 858;
            RX3_PAIR_FB  .Value = (ushort) ( MCRFENLANIX.gnRXPairing[ 2 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Copies gnRXPairing[3] to RX4_PAIR_FB.
    /// </summary>
    public void FENLANIX_RX4PAIR(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_55 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 859;
            RX4_PAIR_FB  .Value = (ushort) ( MCRFENLANIX.gnRXPairing[ 3 ] )  ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gsRXWarnings[0] to the RX1_WARNINGS text output. Whatever the field holds replaces
    /// the previous text, so an empty string there would clear the output.
    /// </summary>
    public void FENLANIX_RX1WARNINGS(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_56 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 861;
            ((Crestron.Logos.SplusObjects.CrestronString)RX1_WARNINGS) .UpdateValue ( MCRFENLANIX . gsRXWarnings [ 0 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gsRXWarnings[1] to RX2_WARNINGS.
    /// </summary>
    public void FENLANIX_RX2WARNINGS(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_57 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 862;
            ((Crestron.Logos.SplusObjects.CrestronString)RX2_WARNINGS) .UpdateValue ( MCRFENLANIX . gsRXWarnings [ 1 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gsRXWarnings[2] to RX3_WARNINGS.
    /// </summary>
    public void FENLANIX_RX3WARNINGS(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_58 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 863;
            ((Crestron.Logos.SplusObjects.CrestronString)RX3_WARNINGS) .UpdateValue ( MCRFENLANIX . gsRXWarnings [ 2 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
    /// <summary>
    /// Writes gsRXWarnings[3] to RX4_WARNINGS, the last per-channel handler, using the same cast,
    /// try and finally shape as every handler above.
    /// </summary>
    public void FENLANIX_RX4WARNINGS(object __sender__, System.EventArgs E)
    {
        WelnoVan.EvvoDexClass __SPCAST_59 = (WelnoVan.EvvoDexClass)__sender__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            // Index 3 is read as in the other channel 4 handlers. If gsRXWarnings is shorter than
            // four entries, this line throws IndexOutOfRangeException before UpdateValue runs, and
            // the finally still calls ObjectFinallyHandler.
            __context__.SourceCodeLine = 864;
            ((Crestron.Logos.SplusObjects.CrestronString)RX4_WARNINGS) .UpdateValue ( MCRFENLANIX . gsRXWarnings [ 3 ]  ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
        }
        
    }
        
        
    } //End of class UserModuleClass_EVVODEX_2_02_00
}
