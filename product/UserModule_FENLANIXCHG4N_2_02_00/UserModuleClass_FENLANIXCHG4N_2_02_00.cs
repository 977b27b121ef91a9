/*
 * Connects a controller object, CHG4NFENLANIX of WelnoVan.FenlanixCHG4NClass, to the signal inputs
 * and outputs of a SIMPL+ module for a device with four bays. LogosSplusInitialize builds every
 * signal, registers it and attaches the input handlers. LogosSimplSharpInitialize creates the
 * controller. FunctionMain then waits for initialization and calls INIT, which attaches one
 * handler per controller event and starts the controller with the IPADDRESS parameter. Commands
 * flow outward from SUBSCRIBE, BAYS_IDENTIFY and PASS_THRU_IN to controller methods, and feedback
 * flows back as each controller event handler copies a public controller field onto its matching
 * output.
 */
using System;
using Crestron.SimplSharp;                          				// For Basic SIMPL# Classes
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using WelnoVan;

namespace UserModule_FENLANIXCHG4N_2_02_00
{
    /// <summary>
    /// Each instance owns its own controller and signal objects. The only shared state is the
    /// static g_criticalSection, so every instance of this module in the same program uses one
    /// lock.
    /// </summary>
    public class UserModuleClass_FENLANIXCHG4N_2_02_00 : SplusObject
    {
        /// <summary>
        /// Guards each event subscription in INIT. Because the field is static, two module
        /// instances running INIT at once take turns on the same section instead of each using its
        /// own lock.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Signal indexes count from 0 within each signal kind. An array constant holds the first
        /// index of a run of four, so BAYS_IDENTIFY takes digital inputs 1 to 4 and never collides
        /// with SUBSCRIBE at 0.
        /// </summary>
        private const uint SUBSCRIBE__DigitalInput__ = 0;
        private const uint BAYS_IDENTIFY__DigitalInput__ = 1;
        private const uint PASS_THRU_IN__AnalogSerialInput__ = 0;
        /// <summary>
        /// Digital outputs: ISCOMMUNICATING takes index 0, BAYS_ACTIVE takes 1 to 4, and
        /// BAYS_IDENTIFY_FB starts at 5 and takes 5 to 8, so the three runs do not overlap.
        /// </summary>
        private const uint ISCOMMUNICATING__DigitalOutput__ = 0;
        private const uint BAYS_ACTIVE__DigitalOutput__ = 1;
        private const uint BAYS_IDENTIFY_FB__DigitalOutput__ = 5;
        /// <summary>
        /// String and analog outputs share one numbering. The eight string outputs use indexes 0 to
        /// 7, and the bay arrays follow from 8.
        /// </summary>
        private const uint DEVICE_NAME__AnalogSerialOutput__ = 0;
        private const uint DEVICE_GROUP__AnalogSerialOutput__ = 1;
        private const uint DEVICE_IDENTITY_PRODUCT__AnalogSerialOutput__ = 2;
        private const uint DEVICE_SERIAL_NUMBER__AnalogSerialOutput__ = 3;
        private const uint DEVICE_FIRMWARE__AnalogSerialOutput__ = 4;
        private const uint WARNINGS__AnalogSerialOutput__ = 5;
        private const uint ERRORS__AnalogSerialOutput__ = 6;
        private const uint PASS_THRU_OUT__AnalogSerialOutput__ = 7;
        /// <summary>
        /// Each bay array takes four indexes: bars use 8 to 11, gauge 12 to 15, time to full 16 to
        /// 19, and device type 20 to 23.
        /// </summary>
        private const uint BAYS_BATTERY_BARS__AnalogSerialOutput__ = 8;
        private const uint BAYS_BATTERY_GAUGE__AnalogSerialOutput__ = 12;
        private const uint BAYS_BATTERY_TIMETOFULL__AnalogSerialOutput__ = 16;
        private const uint BAYS_DEVICE_TYPE__AnalogSerialOutput__ = 20;
        /// <summary>
        /// Read only once, when INIT calls Init. A later change to the parameter does not reach the
        /// controller, because INIT runs only from FunctionMain.
        /// </summary>
        private const uint IPADDRESS__Parameter__ = 10;
        
        Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
        /// <summary>
        /// Four pulse inputs, one per bay, all served by BAYS_IDENTIFY_OnPush_2, which reads which
        /// element was pushed.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> BAYS_IDENTIFY;
        Crestron.Logos.SplusObjects.StringInput PASS_THRU_IN;
        Crestron.Logos.SplusObjects.DigitalOutput ISCOMMUNICATING;
        /// <summary>
        /// Elements 1 to 4 mirror gnBaysActive[0] to [3]. They are written only by
        /// FENLANIX_BAYSACTIVE.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> BAYS_ACTIVE;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> BAYS_IDENTIFY_FB;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_NAME;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_GROUP;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_IDENTITY_PRODUCT;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_SERIAL_NUMBER;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_FIRMWARE;
        Crestron.Logos.SplusObjects.StringOutput WARNINGS;
        Crestron.Logos.SplusObjects.StringOutput ERRORS;
        Crestron.Logos.SplusObjects.StringOutput PASS_THRU_OUT;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> BAYS_BATTERY_BARS;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> BAYS_BATTERY_GAUGE;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> BAYS_BATTERY_TIMETOFULL;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> BAYS_DEVICE_TYPE;
        StringParameter IPADDRESS;
        ushort GNERRORCONNECTION = 0;
        ushort GNERRORCOMMUNICATION = 0;
        /// <summary>
        /// Staging copy of the controller's receive text, ASCII with a 1024-character capacity set
        /// in LogosSplusInitialize. FENLANIX_SOCKETRECEIVE fills it and then forwards it to
        /// PASS_THRU_OUT.
        /// </summary>
        CrestronString GSRECEIVEBUFFER;
        ushort GNPROCESSBUFFER = 0;
        CrestronString GSSENDBUFFER;
        ushort GNACTIVECOUNTER = 0;
        /// <summary>
        /// Created in LogosSimplSharpInitialize, not here. INIT, every input handler and every
        /// event handler dereference it, so it must exist before FunctionMain calls INIT.
        /// </summary>
        WelnoVan.FenlanixCHG4NClass CHG4NFENLANIX;
        
        /// <summary>
        /// Empty persistent structure with no members. LogosSplusInitialize still creates it,
        /// registers its attributes and assigns it to NVRAM.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) { }
            
            
        }
        
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Wraps CEvent so that each boolean result comes back as 1 or 0, the integer truth values
        /// used by SIMPL+ style code. For example, a Wait that times out without being signaled
        /// returns 0.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// Applies the same 1 or 0 conversion to CMutex. WaitForMutex returns 1 once the mutex is
        /// held.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        /// <summary>
        /// Returns 1 for a null reference and 0 for anything else, so callers can test the result
        /// as an integer.
        /// </summary>
        public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
        
        /// <summary>
        /// Attaches a handler to each of the fifteen controller events, and only then calls Init.
        /// Any event the controller raises after starting therefore already has a receiver. Running
        /// INIT a second time would attach every handler again, and each event would then update
        /// its outputs twice.
        /// </summary>
        private void INIT ( SplusExecutionContext __context__ ) // Event Handler
            { 

            #region Variable Declaration
                
            #endregion Variable Declaration
            
            #region PRINTDEBUGINFO
            __context__.SourceCodeLine = 161;
            __context__.SourceCodeLine = 165;
            // Writes the module's version numbers to the console trace once at startup.
            Trace( "WelnoVanModule CHG4N ver. {0:d}.{1:d}.{2:d}. \r\n" , (ushort)( 2 ) , (ushort)( 2 ) , (ushort)( 0 )) ; 
            #endregion PRINTDEBUGINFO
            
            
            __context__.SourceCodeLine = 167;
            // Each subscription takes the shared section, and Leave sits in finally, so an
            // exception during += still releases the section for other instances.
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketReceive  += new EventHandler(FENLANIX_SOCKETRECEIVE  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 168;
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketCommunicating  += new EventHandler(FENLANIX_SOCKETCOMMUNICATING  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 171;
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketDeviceName  += new EventHandler(FENLANIX_DEVICENAME  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 172;
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketDeviceGroup  += new EventHandler(FENLANIX_DEVICEGROUP  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 173;
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketDeviceIdentityProduct  += new EventHandler(FENLANIX_DEVICEIDENTITYPRODUCT  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 174;
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketDeviceWarnings  += new EventHandler(FENLANIX_DEVICEWARNINGS  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 175;
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketDeviceIdentityVersion  += new EventHandler(FENLANIX_DEVICEIDENTITYVERSION  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 176;
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketDeviceIdentitySerial  += new EventHandler(FENLANIX_DEVICEIDENTITYSERIAL  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 178;
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketBaysActive  += new EventHandler(FENLANIX_BAYSACTIVE  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 179;
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketBaysIdentify  += new EventHandler(FENLANIX_BAYSIDENTIFY  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 180;
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketBaysBatBars  += new EventHandler(FENLANIX_BAYSBATBARS  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 181;
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketBaysBatGauge  += new EventHandler(FENLANIX_BAYSBATGAUGE  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 182;
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketBaysBatTimeToFull  += new EventHandler(FENLANIX_BAYSBATTIMETOFULL  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 183;
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketBaysDeviceType  += new EventHandler(FENLANIX_BAYSDEVICETYPE  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 185;
            try { g_criticalSection.Enter(); CHG4NFENLANIX.CustomSocketOSCError  += new EventHandler(FENLANIX_OSCERROR  );}
            finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 187;
            // Passes the parameter text exactly as configured. An empty parameter still reaches
            // Init, because no check is made here.
            CHG4NFENLANIX . Init ( IPADDRESS  .ToString()) ; 
            
            
        }
        
    /// <summary>
    /// The rising edge of SUBSCRIBE calls Subscribe, and the release handler calls Unsubscribe.
    /// Holding the input high keeps the subscription active.
    /// </summary>
    private object SUBSCRIBE_OnPush_0 ( Object __EventInfo__ )
    
        { 
        // Every input handler uses the same frame. SplusThreadStartCode builds the execution
        // context from the event, ObjectCatchHandler absorbs any exception so it does not escape
        // into the signal dispatcher, and ObjectFinallyHandler runs on every path with the same
        // event object.
        try
        {
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            __context__.SourceCodeLine = 195;
            CHG4NFENLANIX . Subscribe ( ) ; 
            
        }
        catch(Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __EventInfo__ );
        }
        return this;
        
    }
    
    /// <summary>
    /// Runs on the falling edge of SUBSCRIBE and calls Unsubscribe. Nothing here checks whether a
    /// Subscribe came first.
    /// </summary>
    private object SUBSCRIBE_OnRelease_1 ( Object __EventInfo__ )
    
        { 
        try
        {
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            __context__.SourceCodeLine = 196;
            CHG4NFENLANIX . Unsubscribe ( ) ; 
            
        }
        catch(Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __EventInfo__ );
        }
        return this;
        
    }
    
    /// <summary>
    /// One handler serves all four BAYS_IDENTIFY elements. Only pushes are wired, so releasing an
    /// element does nothing.
    /// </summary>
    private object BAYS_IDENTIFY_OnPush_2 ( Object __EventInfo__ )
    
        { 
        try
        {
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            ushort NBAY = 0;
            
            __context__.SourceCodeLine = 208;
            // The index follows the 1-based InOutArray. Pushing the third input gives NBAY 3, and
            // SetBayToIdentify receives 3, not 2. The controller's response comes back separately
            // through FENLANIX_BAYSIDENTIFY.
            NBAY = (ushort) ( Functions.GetLastModifiedArrayIndex( e ) ) ; 
            __context__.SourceCodeLine = 210;
            CHG4NFENLANIX . SetBayToIdentify ( (short)( NBAY )) ; 
            
            
        }
        catch(Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __EventInfo__ );
        }
        return this;
        
    }
    
    /// <summary>
    /// Each change of PASS_THRU_IN, at most 256 characters, goes as text to PassThru. Any reply
    /// arrives later through FENLANIX_SOCKETRECEIVE rather than as a return value.
    /// </summary>
    private object PASS_THRU_IN_OnChange_3 ( Object __EventInfo__ )
    
        { 
        try
        {
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            __context__.SourceCodeLine = 220;
            __context__.SourceCodeLine = 223;
            CHG4NFENLANIX . PassThru ( PASS_THRU_IN  .ToString()) ; 
            __context__.SourceCodeLine = 224;
            
            
        }
        catch(Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler( __EventInfo__ );
        }
        return this;
        
    }
    
    /// <summary>
    /// Controller event handlers run on whatever thread raises the event, so they use
    /// SplusSimplSharpDelegateThreadStartCode. They have no catch, so an exception propagates back
    /// to the code that raised the event after ObjectFinallyHandler runs.
    /// </summary>
    public void FENLANIX_SOCKETRECEIVE ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 241;
            __context__.SourceCodeLine = 245;
            // Copies the controller's gsReceiveBuffer into the 1024-character local buffer first,
            // then publishes that copy. PASS_THRU_OUT therefore gets what the buffer holds rather
            // than a second read of the controller field.
            GSRECEIVEBUFFER  .UpdateValue ( CHG4NFENLANIX . gsReceiveBuffer  ) ; 
            __context__.SourceCodeLine = 246;
            PASS_THRU_OUT  .UpdateValue ( GSRECEIVEBUFFER  ) ; 
            __context__.SourceCodeLine = 248;
            return;
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    /// <summary>
    /// Drives ISCOMMUNICATING from nCommunicating on every change the controller reports.
    /// </summary>
    public void FENLANIX_SOCKETCOMMUNICATING ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 265;
            __context__.SourceCodeLine = 269;
            // The ushort cast keeps only the low 16 bits of a wider value, as do the casts in the
            // bay handlers below.
            ISCOMMUNICATING  .Value = (ushort) ( CHG4NFENLANIX.nCommunicating ) ; 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    /// <summary>
    /// Each device-information handler copies one controller string to one output and replaces the
    /// earlier text whole. Nothing is appended.
    /// </summary>
    public void FENLANIX_DEVICENAME ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 286;
            __context__.SourceCodeLine = 290;
            DEVICE_NAME  .UpdateValue ( CHG4NFENLANIX . gsDeviceName  ) ; 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    public void FENLANIX_DEVICEGROUP ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 294;
            __context__.SourceCodeLine = 298;
            DEVICE_GROUP  .UpdateValue ( CHG4NFENLANIX . gsDeviceGroup  ) ; 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    public void FENLANIX_DEVICEIDENTITYPRODUCT ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 302;
            __context__.SourceCodeLine = 306;
            DEVICE_IDENTITY_PRODUCT  .UpdateValue ( CHG4NFENLANIX . gsDeviceIdentityProduct  ) ; 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    public void FENLANIX_DEVICEWARNINGS ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 310;
            __context__.SourceCodeLine = 314;
            WARNINGS  .UpdateValue ( CHG4NFENLANIX . gsDeviceWarnings  ) ; 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    /// <summary>
    /// The controller's version string is published on DEVICE_FIRMWARE, so the field name and the
    /// output name differ.
    /// </summary>
    public void FENLANIX_DEVICEIDENTITYVERSION ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 318;
            __context__.SourceCodeLine = 322;
            DEVICE_FIRMWARE  .UpdateValue ( CHG4NFENLANIX . gsDeviceIdentityVersion  ) ; 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    public void FENLANIX_DEVICEIDENTITYSERIAL ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 326;
            __context__.SourceCodeLine = 330;
            DEVICE_SERIAL_NUMBER  .UpdateValue ( CHG4NFENLANIX . gsDeviceIdentitySerial  ) ; 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    /// <summary>
    /// Maps the controller's 0-based gnBaysActive array onto the 1-based outputs: element [0]
    /// drives BAYS_ACTIVE[1], and element [3] drives [4]. All four outputs are written on each
    /// event, even if only one bay changed.
    /// </summary>
    public void FENLANIX_BAYSACTIVE ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 346;
            __context__.SourceCodeLine = 350;
            BAYS_ACTIVE [ 1 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysActive[0] ) ; 
            __context__.SourceCodeLine = 351;
            BAYS_ACTIVE [ 2 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysActive[1] ) ; 
            __context__.SourceCodeLine = 352;
            BAYS_ACTIVE [ 3 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysActive[2] ) ; 
            __context__.SourceCodeLine = 353;
            BAYS_ACTIVE [ 4 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysActive[3] ) ; 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    /// <summary>
    /// Identify feedback uses the same 0-to-1 shift. BAYS_IDENTIFY_FB shows the controller's
    /// gnBaysIdentify values, not the state of the BAYS_IDENTIFY inputs.
    /// </summary>
    public void FENLANIX_BAYSIDENTIFY ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 357;
            __context__.SourceCodeLine = 361;
            BAYS_IDENTIFY_FB [ 1 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysIdentify[0] ) ; 
            __context__.SourceCodeLine = 362;
            BAYS_IDENTIFY_FB [ 2 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysIdentify[1] ) ; 
            __context__.SourceCodeLine = 363;
            BAYS_IDENTIFY_FB [ 3 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysIdentify[2] ) ; 
            __context__.SourceCodeLine = 364;
            BAYS_IDENTIFY_FB [ 4 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysIdentify[3] ) ; 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    /// <summary>
    /// Publishes per-bay bar counts on analog outputs 8 to 11, with controller element [i] going to
    /// output element i+1.
    /// </summary>
    public void FENLANIX_BAYSBATBARS ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 368;
            __context__.SourceCodeLine = 372;
            BAYS_BATTERY_BARS [ 1 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysBatBars[0] ) ; 
            __context__.SourceCodeLine = 373;
            BAYS_BATTERY_BARS [ 2 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysBatBars[1] ) ; 
            __context__.SourceCodeLine = 374;
            BAYS_BATTERY_BARS [ 3 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysBatBars[2] ) ; 
            __context__.SourceCodeLine = 375;
            BAYS_BATTERY_BARS [ 4 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysBatBars[3] ) ; 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    /// <summary>
    /// Publishes per-bay gauge values on analog outputs 12 to 15, shifted in the same way.
    /// </summary>
    public void FENLANIX_BAYSBATGAUGE ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 379;
            __context__.SourceCodeLine = 383;
            BAYS_BATTERY_GAUGE [ 1 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysBatGauge[0] ) ; 
            __context__.SourceCodeLine = 384;
            BAYS_BATTERY_GAUGE [ 2 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysBatGauge[1] ) ; 
            __context__.SourceCodeLine = 385;
            BAYS_BATTERY_GAUGE [ 3 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysBatGauge[2] ) ; 
            __context__.SourceCodeLine = 386;
            BAYS_BATTERY_GAUGE [ 4 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysBatGauge[3] ) ; 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    /// <summary>
    /// Publishes per-bay time-to-full values on analog outputs 16 to 19. The numbers pass through
    /// unchanged apart from the ushort cast.
    /// </summary>
    public void FENLANIX_BAYSBATTIMETOFULL ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 390;
            __context__.SourceCodeLine = 394;
            BAYS_BATTERY_TIMETOFULL [ 1 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysBatTimeToFull[0] ) ; 
            __context__.SourceCodeLine = 395;
            BAYS_BATTERY_TIMETOFULL [ 2 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysBatTimeToFull[1] ) ; 
            __context__.SourceCodeLine = 396;
            BAYS_BATTERY_TIMETOFULL [ 3 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysBatTimeToFull[2] ) ; 
            __context__.SourceCodeLine = 397;
            BAYS_BATTERY_TIMETOFULL [ 4 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysBatTimeToFull[3] ) ; 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    /// <summary>
    /// Publishes per-bay device type codes on analog outputs 20 to 23. The codes are copied as
    /// numbers, with no mapping here.
    /// </summary>
    public void FENLANIX_BAYSDEVICETYPE ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 401;
            __context__.SourceCodeLine = 405;
            BAYS_DEVICE_TYPE [ 1 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysDeviceType[0] ) ; 
            __context__.SourceCodeLine = 406;
            BAYS_DEVICE_TYPE [ 2 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysDeviceType[1] ) ; 
            __context__.SourceCodeLine = 407;
            BAYS_DEVICE_TYPE [ 3 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysDeviceType[2] ) ; 
            __context__.SourceCodeLine = 408;
            BAYS_DEVICE_TYPE [ 4 ]  .Value = (ushort) ( CHG4NFENLANIX.gnBaysDeviceType[3] ) ; 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    /// <summary>
    /// Copies the controller's OSCError text to ERRORS. This is the only place that writes ERRORS.
    /// </summary>
    public void FENLANIX_OSCERROR ( object __sender__, EventArgs E )
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 423;
            __context__.SourceCodeLine = 427;
            ERRORS  .UpdateValue ( CHG4NFENLANIX . OSCError  ) ; 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
    /// <summary>
    /// Entry point after both initialize calls. WaitForInitializationComplete blocks until the
    /// module's signals are ready, and only then does INIT attach the event handlers and start the
    /// controller.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            
            __context__.SourceCodeLine = 437;
            
                WaitForInitializationComplete();
                
            
            __context__.SourceCodeLine = 438;
            INIT ( __context__ ) ; 
            __context__.SourceCodeLine = 439;
            // These resets run after INIT has already called Init, so ISCOMMUNICATING is set low
            // at that point regardless of any earlier feedback.
            GNPROCESSBUFFER = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 440;
            ISCOMMUNICATING  .Value = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
        return __obj__;
        }
        
    /// <summary>
    /// Creates every signal, adds it to the base-class list for its kind under its index, then
    /// attaches the input handlers. Within one kind, each index is added once.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        // Both buffers are ASCII with room for 1024 characters.
        GSRECEIVEBUFFER  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
        GSSENDBUFFER  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
        
        SUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( SUBSCRIBE__DigitalInput__, this );
        m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
        
        BAYS_IDENTIFY = new InOutArray<DigitalInput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            // BAYS_IDENTIFY uses the constructor overload that also receives the array's first
            // index, alongside each element's own index.
            BAYS_IDENTIFY[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( BAYS_IDENTIFY__DigitalInput__ + i, BAYS_IDENTIFY__DigitalInput__, this );
            m_DigitalInputList.Add( BAYS_IDENTIFY__DigitalInput__ + i, BAYS_IDENTIFY[i+1] );
        }
        
        
        ISCOMMUNICATING = new Crestron.Logos.SplusObjects.DigitalOutput( ISCOMMUNICATING__DigitalOutput__, this );
        m_DigitalOutputList.Add( ISCOMMUNICATING__DigitalOutput__, ISCOMMUNICATING );
        
        // The loop variable i runs from 0 to 3, but elements are stored at i+1 because InOutArray
        // is 1-based, while the signal index is the base plus i. With base 1, element 1 is index
        // 1. For BAYS_IDENTIFY_FB, with base 5, element 1 is index 5.
        BAYS_ACTIVE = new InOutArray<DigitalOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            BAYS_ACTIVE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( BAYS_ACTIVE__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( BAYS_ACTIVE__DigitalOutput__ + i, BAYS_ACTIVE[i+1] );
        }
        
        BAYS_IDENTIFY_FB = new InOutArray<DigitalOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            BAYS_IDENTIFY_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( BAYS_IDENTIFY_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( BAYS_IDENTIFY_FB__DigitalOutput__ + i, BAYS_IDENTIFY_FB[i+1] );
        }
        
        BAYS_BATTERY_BARS = new InOutArray<AnalogOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            BAYS_BATTERY_BARS[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( BAYS_BATTERY_BARS__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( BAYS_BATTERY_BARS__AnalogSerialOutput__ + i, BAYS_BATTERY_BARS[i+1] );
        }
        
        BAYS_BATTERY_GAUGE = new InOutArray<AnalogOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            BAYS_BATTERY_GAUGE[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( BAYS_BATTERY_GAUGE__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( BAYS_BATTERY_GAUGE__AnalogSerialOutput__ + i, BAYS_BATTERY_GAUGE[i+1] );
        }
        
        BAYS_BATTERY_TIMETOFULL = new InOutArray<AnalogOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            BAYS_BATTERY_TIMETOFULL[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( BAYS_BATTERY_TIMETOFULL__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( BAYS_BATTERY_TIMETOFULL__AnalogSerialOutput__ + i, BAYS_BATTERY_TIMETOFULL[i+1] );
        }
        
        BAYS_DEVICE_TYPE = new InOutArray<AnalogOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            BAYS_DEVICE_TYPE[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( BAYS_DEVICE_TYPE__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( BAYS_DEVICE_TYPE__AnalogSerialOutput__ + i, BAYS_DEVICE_TYPE[i+1] );
        }
        
        // 256 is the longest string PASS_THRU_IN accepts.
        PASS_THRU_IN = new Crestron.Logos.SplusObjects.StringInput( PASS_THRU_IN__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( PASS_THRU_IN__AnalogSerialInput__, PASS_THRU_IN );
        
        DEVICE_NAME = new Crestron.Logos.SplusObjects.StringOutput( DEVICE_NAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEVICE_NAME__AnalogSerialOutput__, DEVICE_NAME );
        DEVICE_GROUP = new Crestron.Logos.SplusObjects.StringOutput( DEVICE_GROUP__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEVICE_GROUP__AnalogSerialOutput__, DEVICE_GROUP );
        DEVICE_IDENTITY_PRODUCT = new Crestron.Logos.SplusObjects.StringOutput( DEVICE_IDENTITY_PRODUCT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEVICE_IDENTITY_PRODUCT__AnalogSerialOutput__, DEVICE_IDENTITY_PRODUCT );
        DEVICE_SERIAL_NUMBER = new Crestron.Logos.SplusObjects.StringOutput( DEVICE_SERIAL_NUMBER__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEVICE_SERIAL_NUMBER__AnalogSerialOutput__, DEVICE_SERIAL_NUMBER );
        DEVICE_FIRMWARE = new Crestron.Logos.SplusObjects.StringOutput( DEVICE_FIRMWARE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEVICE_FIRMWARE__AnalogSerialOutput__, DEVICE_FIRMWARE );
        WARNINGS = new Crestron.Logos.SplusObjects.StringOutput( WARNINGS__AnalogSerialOutput__, this );
        m_StringOutputList.Add( WARNINGS__AnalogSerialOutput__, WARNINGS );
        ERRORS = new Crestron.Logos.SplusObjects.StringOutput( ERRORS__AnalogSerialOutput__, this );
        m_StringOutputList.Add( ERRORS__AnalogSerialOutput__, ERRORS );
        PASS_THRU_OUT = new Crestron.Logos.SplusObjects.StringOutput( PASS_THRU_OUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASS_THRU_OUT__AnalogSerialOutput__, PASS_THRU_OUT );
        
        IPADDRESS = new Crestron.Logos.SplusObjects.StringParameter( IPADDRESS__Parameter__, this );
        m_ParameterList.Add( IPADDRESS__Parameter__, IPADDRESS );
        
        
        // Push and release of SUBSCRIBE get separate handlers. Every BAYS_IDENTIFY element shares
        // one push handler, which works out the bay from the event.
        SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_0, false ) );
        SUBSCRIBE.OnDigitalRelease.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnRelease_1, false ) );
        for( uint i = 0; i < 4; i++ )
            BAYS_IDENTIFY[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( BAYS_IDENTIFY_OnPush_2, false ) );
            
        PASS_THRU_IN.OnSerialChange.Add( new InputChangeHandlerWrapper( PASS_THRU_IN_OnChange_3, false ) );
        
        // Registers the empty structure's attributes and then exposes it through the base class
        // NVRAM property.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    /// <summary>
    /// Creates the controller object. INIT, run later from FunctionMain, attaches its events and
    /// starts it.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        CHG4NFENLANIX = new WelnoVan.FenlanixCHG4NClass();
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding straight to SplusObject. Signals
    /// and the controller are built later, by the two initialize overrides.
    /// </summary>
    public UserModuleClass_FENLANIXCHG4N_2_02_00 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    
    #region Script Class
    #endregion Script Class
    
}
}
