/*
 * Connects a SIMPL+ program to a networked device through a WelnoVan.FenlanixSLDWClass object:
 * input signals become calls on that object, and its events become output signals.
 * LogosSplusInitialize creates every signal, registers it under its slot number and binds each
 * input to a push, release or change handler. LogosSimplSharpInitialize creates the device object.
 * FunctionMain then waits for SIMPL+ start-up and runs INIT, which attaches one handler to each
 * device event and calls Init with the IPADDRESS parameter. Commands go out through the Set
 * methods, Subscribe, Unsubscribe and PassThru; status comes back when a FENLANIX_ handler copies
 * one public field of the device object to one output. Toggle inputs choose what to send from the
 * current feedback output, so they depend on those events having updated it.
 */
using System;
using Crestron.SimplSharp;                          				// For Basic SIMPL# Classes
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;



using WelnoVan;

namespace UserModule_WELBELIO
{
    /// <summary>
    /// Each instance is one SIMPL+ module. Input handlers run on S+ event threads, and FENLANIX_
    /// handlers run on threads that SLDWFENLANIX raises events on. The two sides share the output
    /// signals and SLDWFENLANIX itself.
    /// </summary>
    public class UserModuleClass_WELBELIO : SplusObject
    {
        //-------------------
        // RTA THREAD MUTEX
        static CCriticalSection g_criticalSection = new CCriticalSection();
        //-------------------


        //-------------------
        // SIMPL SIGNALS
        //-------------------
        // DIGITAL INPUTS
        uint SUBSCRIBE__DigitalInput__                   = 0;		
        /// <summary>
        /// Digital input slot numbers run from 0 to 16 with no gaps. Each value is the key passed
        /// both to the DigitalInput constructor and to m_DigitalInputList in LogosSplusInitialize,
        /// so changing one moves that signal to a different slot of the module.
        /// </summary>
        uint RX1_PAIR__DigitalInput__                    = 1;
        uint RX1_IDENTIFY__DigitalInput__                = 2;
        uint RX1_MUTE_SWITCH_ON__DigitalInput__          = 3;
        uint RX1_MUTE_SWITCH_OFF__DigitalInput__         = 4;
        uint RX1_MUTE_SWITCH_TOGGLE__DigitalInput__      = 5;
        uint RX1_MUTE_ON__DigitalInput__                 = 6;
        uint RX1_MUTE_OFF__DigitalInput__                = 7;
        uint RX1_MUTE_TOGGLE__DigitalInput__             = 8;
        uint AUDIO_LOW_CUT_ON__DigitalInput__            = 9;
        uint AUDIO_LOW_CUT_OFF__DigitalInput__           = 10;
        uint AUDIO_LOW_CUT_TOGGLE__DigitalInput__        = 11;
        uint AUDIO_LEVEL_TRACKING__DigitalInput__        = 12;
        uint BATTERY_LIFETIME_TRACKING__DigitalInput__   = 13;
        uint LED_ACTIVE_ON__DigitalInput__               = 14;
        uint LED_ACTIVE_OFF__DigitalInput__              = 15;
        uint LED_ACTIVE_TOGGLE__DigitalInput__           = 16;
        
        // ANALOG INPUTS    
        uint AUDIO_EQU_PRESET__AnalogSerialInput__       = 0;
        /// <summary>
        /// Analog and serial inputs share one numbering. The two analog inputs take 0 and 1, which
        /// is why the string input PASS_THRU_IN takes 2 rather than 0.
        /// </summary>
        uint BRIGHTNESS__AnalogSerialInput__             = 1;

        // SERIAL INPUTS    
        uint PASS_THRU_IN__AnalogSerialInput__           = 2;




        // DIGITAL OUTPUTS  
        uint ISCOMMUNICATING__DigitalOutput__            = 0;
        /// <summary>
        /// Digital outputs are numbered 0 to 9 in their own sequence, separate from the digital
        /// inputs, which also start at 0.
        /// </summary>
        uint RX1_PAIRING__DigitalOutput__                = 1;
        uint RX1_MUTE_SWITCH__DigitalOutput__            = 2;
        uint RX1_MUTE_FB__DigitalOutput__                = 3;
        uint RX1_IDENTIFYING__DigitalOutput__            = 4;
        uint TX1MUTESTATE__DigitalOutput__               = 5;
        uint AUDIO_LOWCUT__DigitalOutput__               = 6;
        uint LED_ACTIVE_STATE__DigitalOutput__           = 7;
        uint AUDIO_LEVEL_TRACKING_FB__DigitalOutput__    = 8;
        uint BATTERY_LIFETIME_TRACKING_FB__DigitalOutput__ = 9;
        
        // ANALOG OUTPUTS   
        uint AUDIO_LEVELDB__AnalogSerialOutput__         = 0;
        /// <summary>
        /// Analog outputs take 0 to 8 of the shared analog and serial output numbering, which
        /// leaves 9 onward for the string outputs below.
        /// </summary>
        uint AUDIO_EQU_PRESET_FB__AnalogSerialOutput__   = 1;
        uint BRIGHTNESS_FB__AnalogSerialOutput__         = 2;
        uint TX1_BATTERY_BARS__AnalogSerialOutput__      = 3;
        uint TX1_BATTERY_GAUGE__AnalogSerialOutput__     = 4;
        uint TX1_BATTERY_LIFETIME__AnalogSerialOutput__  = 5;
        uint TX1_DEVICE_TYPE__AnalogSerialOutput__       = 6;
        uint RX1_RF_QUALITY__AnalogSerialOutput__        = 7;
        uint DEVICE_STATE__AnalogSerialOutput__          = 8;

        // SERIAL OUTPUTS   
        uint DEVICE_NAME__AnalogSerialOutput__           = 9;
        /// <summary>
        /// String outputs continue the shared output numbering from 9 to 16, after the nine analog
        /// outputs.
        /// </summary>
        uint DEVICE_GROUP__AnalogSerialOutput__          = 10;
        uint DEVICE_IDENTITY_PRODUCT__AnalogSerialOutput__ = 11;
        uint DEVICE_SERIAL_NUMBER__AnalogSerialOutput__  = 12;
        uint DEVICE_FIRMWARE__AnalogSerialOutput__       = 13;
        uint WARNINGS__AnalogSerialOutput__              = 14;
        uint ERRORS__AnalogSerialOutput__                = 15;
        uint PASS_THRU_OUT__AnalogSerialOutput__         = 16;

        // PARAMETERS
        uint IPADDRESS__Parameter__						 = 10;

        //-------------------
        // SIGNAL OBJECTS
        //-------------------
        Crestron.Logos.SplusObjects.DigitalInput SUBSCRIBE;
        /// <summary>
        /// Every signal field stays null until LogosSplusInitialize assigns it, so no handler or
        /// INIT step may touch a signal before that method has run.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput RX1_PAIR;
        Crestron.Logos.SplusObjects.DigitalInput RX1_IDENTIFY;
        Crestron.Logos.SplusObjects.DigitalInput RX1_MUTE_SWITCH_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX1_MUTE_SWITCH_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX1_MUTE_SWITCH_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput RX1_MUTE_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX1_MUTE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX1_MUTE_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput AUDIO_LOW_CUT_ON;
        Crestron.Logos.SplusObjects.DigitalInput AUDIO_LOW_CUT_OFF;
        Crestron.Logos.SplusObjects.DigitalInput AUDIO_LOW_CUT_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput AUDIO_LEVEL_TRACKING;
        Crestron.Logos.SplusObjects.DigitalInput BATTERY_LIFETIME_TRACKING;
        Crestron.Logos.SplusObjects.DigitalInput LED_ACTIVE_ON;
        Crestron.Logos.SplusObjects.DigitalInput LED_ACTIVE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput LED_ACTIVE_TOGGLE;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_EQU_PRESET;
        Crestron.Logos.SplusObjects.AnalogInput BRIGHTNESS;
        Crestron.Logos.SplusObjects.StringInput PASS_THRU_IN;
        Crestron.Logos.SplusObjects.DigitalOutput ISCOMMUNICATING;
        Crestron.Logos.SplusObjects.DigitalOutput RX1_PAIRING;
        Crestron.Logos.SplusObjects.DigitalOutput RX1_MUTE_SWITCH;
        Crestron.Logos.SplusObjects.DigitalOutput RX1_MUTE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX1_IDENTIFYING;
        Crestron.Logos.SplusObjects.DigitalOutput TX1MUTESTATE;
        Crestron.Logos.SplusObjects.DigitalOutput AUDIO_LOWCUT;
        Crestron.Logos.SplusObjects.DigitalOutput LED_ACTIVE_STATE;
        Crestron.Logos.SplusObjects.DigitalOutput AUDIO_LEVEL_TRACKING_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BATTERY_LIFETIME_TRACKING_FB;
        Crestron.Logos.SplusObjects.AnalogOutput AUDIO_LEVELDB;
        Crestron.Logos.SplusObjects.AnalogOutput AUDIO_EQU_PRESET_FB;
        Crestron.Logos.SplusObjects.AnalogOutput BRIGHTNESS_FB;
        Crestron.Logos.SplusObjects.AnalogOutput TX1_BATTERY_BARS;
        Crestron.Logos.SplusObjects.AnalogOutput TX1_BATTERY_GAUGE;
        Crestron.Logos.SplusObjects.AnalogOutput TX1_BATTERY_LIFETIME;
        Crestron.Logos.SplusObjects.AnalogOutput TX1_DEVICE_TYPE;
        Crestron.Logos.SplusObjects.AnalogOutput RX1_RF_QUALITY;
        Crestron.Logos.SplusObjects.AnalogOutput DEVICE_STATE;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_NAME;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_GROUP;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_IDENTITY_PRODUCT;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_SERIAL_NUMBER;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_FIRMWARE;
        Crestron.Logos.SplusObjects.StringOutput WARNINGS;
        Crestron.Logos.SplusObjects.StringOutput ERRORS;
        Crestron.Logos.SplusObjects.StringOutput PASS_THRU_OUT;
        StringParameter IPADDRESS;

        //-------------------
        // PRIVATE VARIABLES
        //-------------------
        private CrestronString GSRECEIVEBUFFER;										// Receive buffer
        ushort GNPROCESSBUFFER;														// Process was Interrupted               

		CrestronString GSSENDBUFFER;												// String To Send when writing data   
		
        /// <summary>
        /// Written only by FENLANIX_MATESTX1BATLIFETIME, which then copies it to
        /// TX1_BATTERY_LIFETIME.
        /// </summary>
        ushort TX1BATTERYLIFETIME;                                          		// Store TX1 battery lifetime (mates only)
        /// <summary>
        /// Assigned in LogosSimplSharpInitialize and dereferenced by INIT, by every input handler
        /// and by every FENLANIX_ handler, so it must exist before INIT runs or any input event
        /// arrives.
        /// </summary>
        WelnoVan.FenlanixSLDWClass SLDWFENLANIX;                        // Initialize Class

        ushort GNACTIVECOUNTER;                                         // MCH LED COUNTER

        /// <summary>
        /// Holds the memberless NVRAM structure that LogosSplusInitialize builds and hands to the
        /// base class through NVRAM.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        
        //***************************************************************************
        // INIT
        //***************************************************************************
        void INIT(SplusExecutionContext __context__)
        {
            // Provide output debug information
            Trace("WelnoVanModule SLDW ver. {0:d}.{1:d}.{2:d}. \r\n", (ushort)2, (ushort)3, (ushort)0);
        	// Attached to subscriber delegate that will issue a PASS_THRU_OUT event             
        	try
			{
				// g_criticalSection is static, so this lock is shared by every instance of the
				// module in the program. Each subscription takes and releases it separately, and
				// the finally block releases it even if attaching the handler throws.
				g_criticalSection.Enter();
                // FENLANIX_SOCKETRECEIVE copies gsReceiveBuffer through GSRECEIVEBUFFER to
                // PASS_THRU_OUT.
                SLDWFENLANIX.CustomSocketReceive += FENLANIX_SOCKETRECEIVE;
			}
			finally
			{
                g_criticalSection.Leave();
			}

        	// Attached to subscriber delegate that will issue a ISCOMMUNICATING event             
        	try
			{
				g_criticalSection.Enter();
                // Each += adds one more handler, so INIT must run only once per instance, or every
                // event would write its output once per extra handler. FunctionMain is its only
                // caller.
                SLDWFENLANIX.CustomSocketCommunicating += FENLANIX_SOCKETCOMMUNICATING;
			}
			finally
			{
                g_criticalSection.Leave();
			}

        	// Attached to subscriber delegate that will issue a DEVICE_NAME event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketDeviceName += FENLANIX_DEVICENAME;
			}
			finally
			{
                g_criticalSection.Leave();
			}

        	// Attached to subscriber delegate that will issue a DEVICE_STATE event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketDeviceState += FENLANIX_DEVICESTATE;
			}
			finally
			{
                g_criticalSection.Leave();
			}
			
        	// Attached to subscriber delegate that will issue a DEVICE_GROUP event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketDeviceGroup += FENLANIX_DEVICEGROUP;
			}
			finally
			{
                g_criticalSection.Leave();
			}

        	// Attached to subscriber delegate that will issue a DEVICE_IDENTITY_PRODUCT event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketDeviceIdentityProduct += FENLANIX_DEVICEIDENTITYPRODUCT;
			}
			finally
			{
                g_criticalSection.Leave();
			}

        	// Attached to subscriber delegate that will issue a DEVICE_FIRMWARE event             
        	try
			{
				g_criticalSection.Enter();
                // The event and the field are named for the identity version, but the handler
                // sends the value to the DEVICE_FIRMWARE string output.
                SLDWFENLANIX.CustomSocketDeviceIdentityVersion += FENLANIX_DEVICEIDENTITYVERSION;
			}
			finally
			{
                g_criticalSection.Leave();
			}

        	// Attached to subscriber delegate that will issue a DEVICE_SERIAL_NUMBER event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketDeviceIdentitySerial += FENLANIX_DEVICEIDENTITYSERIAL;
			}
			finally
			{
                g_criticalSection.Leave();
			}

            
        	// Attached to subscriber delegate that will issue a TX1_BATTERY_BARS event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketMatesTX1BatBars += FENLANIX_MATESTX1BATBARS;
			}
			finally
			{
                g_criticalSection.Leave();
			}
			
        	// Attached to subscriber delegate that will issue a TX1_BATTERY_GAUGE event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketMatesTX1BatGauge += FENLANIX_MATESTX1BATGAUGE;
			}
			finally
			{
                g_criticalSection.Leave();
			}

        	// Attached to subscriber delegate that will issue a TX1_BATTERY_LIFETIME event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketMatesTX1BatLifetime += FENLANIX_MATESTX1BATLIFETIME;
			}
			finally
			{
                g_criticalSection.Leave();
			}
			
        	// Attached to subscriber delegate that will issue a TX1_DEVICE_TYPE event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketMatesTX1DeviceType += FENLANIX_MATESTX1DEVICETYPE;
			}
			finally
			{
                g_criticalSection.Leave();
			}

        	// Attached to subscriber delegate that will issue a TX1MUTESTATE event             
        	try
			{
				g_criticalSection.Enter();
                // The transmitter switch 1 state is routed to TX1MUTESTATE. No input in this class
                // sends a command for it, so that output only reports.
                SLDWFENLANIX.CustomSocketMatesTX1Switch1State += FENLANIX_MATESTX1SWITCH1STATE;
			}
			finally
			{
                g_criticalSection.Leave();
			}
							
        	// Attached to subscriber delegate that will issue a WARNINGS event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketMatesTX1Warnings += FENLANIX_MATESTX1WARNINGS;
			}
			finally
			{
                g_criticalSection.Leave();
			}

       	// Attached to subscriber delegate that will issue a RX1_IDENTIFYING event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketRX1Identify += FENLANIX_RX1IDENTIFY;
			}
			finally
			{
                g_criticalSection.Leave();
			}
            
        	// Attached to subscriber delegate that will issue a RX1_RF_QUALITY event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketRX1RFQuality += FENLANIX_RX1RFQUALITY;
			}
			finally
			{
                g_criticalSection.Leave();
			}            

        	// Attached to subscriber delegate that will issue a RX1_MUTE_SWITCH event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketRX1MuteSwitch += FENLANIX_RX1MUTESWITCH;
			}
			finally
			{
                g_criticalSection.Leave();
			}
            
        	// Attached to subscriber delegate that will issue a RX1_MUTE_FB event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketRX1MuteState += FENLANIX_RX1MUTESTATE;
			}
			finally
			{
                g_criticalSection.Leave();
			}            

        	// Attached to subscriber delegate that will issue a RX1_PAIRING event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketRX1Pair += FENLANIX_RX1PAIR;
			}
			finally
			{
                g_criticalSection.Leave();
			}
		
        	// Attached to subscriber delegate that will issue a AUDIO_LEVELDB event             
        	try
			{
				g_criticalSection.Enter();
                // The level arrives as a number that FENLANIX_AUDIOOUT1LEVELDB narrows to ushort
                // before writing the analog output.
                SLDWFENLANIX.CustomSocketAudioOutLevelDb += FENLANIX_AUDIOOUT1LEVELDB;
			}
			finally
			{
                g_criticalSection.Leave();
			}        			

        	// Attached to subscriber delegate that will issue a AUDIO_LOWCUT event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketAudioLowCut += FENLANIX_AUDIOLOWCUT;
			}
			finally
			{
                g_criticalSection.Leave();
			}    
			
        	// Attached to subscriber delegate that will issue a AUDIO_EQU_PRESET_FB event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketAudioEquPreset += FENLANIX_AUDIOEQUPRESET;
			}
			finally
			{
                g_criticalSection.Leave();
			}


			
        	// Attached to subscriber delegate that will issue a LED_ACTIVE_STATE event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketLEDActiveState += FENLANIX_RX1LEDACTIVE;
			}
			finally
			{
                g_criticalSection.Leave();
			}    

        	// Attached to subscriber delegate that will issue a BRIGHTNESS_FB event             
        	try
			{
				g_criticalSection.Enter();
                SLDWFENLANIX.CustomSocketBrightness += FENLANIX_DEVICEBRIGHTNESS;
			}
			finally
			{
                g_criticalSection.Leave();
			}    
		

        	// Attached to subscriber delegate that will issue a ERRORS event             
        	try
			{
				g_criticalSection.Enter();
                // Error text from the device object goes to the ERRORS string output. It is the
                // last subscription made before the device object is started.
                SLDWFENLANIX.CustomSocketOSCError += FENLANIX_OSCERROR;
			}
			finally
			{
                g_criticalSection.Leave();
			}	 		
		
            // Init is called only after every handler is attached, so any event raised from Init
            // onward already has a handler. It runs outside the lock, and the parameter text is
            // passed on unchanged.
            SLDWFENLANIX.Init(IPADDRESS.ToString());
		}
		
        //***************************************************************************
        // Initialize Notifications
        //***************************************************************************
		object SUBSCRIBE_OnPush_0(Object __EventInfo__)
		{
		    // The cast assumes the framework passes a SignalEventArgs. The same unwrap,
		    // start-code, catch and finally pattern repeats in every input handler below.
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        // SplusThreadStartCode sets up the S+ execution context for this event. It pairs
		        // with ObjectFinallyHandler, which the finally block calls with the same event
		        // argument even when the device call throws.
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                // A push starts notifications, and holding the input high keeps them on until the
                // release handler calls Unsubscribe.
                SLDWFENLANIX.Subscribe();
                
		    
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        // Exceptions from the device call go to ObjectCatchHandler and are not rethrown.
		        // This handler writes no outputs, so a failed command leaves every output as it
		        // was.
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		
		//***************************************************************************
        // Stop Notifications
        //***************************************************************************
		object SUBSCRIBE_OnRelease_1(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                // Release undoes the push, so a short high-then-low pulse on SUBSCRIBE subscribes
                // and then unsubscribes straight away.
                SLDWFENLANIX.Unsubscribe();

		    
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		
		//***************************************************************************
        // Event Handler for BRIGHTNESS
        //***************************************************************************
		object BRIGHTNESS_OnChange_2(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
			// Keep the brightness within 0..100
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                // UshortValue is unsigned, so 0 to 100 pass through unchanged and anything larger
                // is capped: 75 sends 75, and 250 sends 100. The cast to short is exact because
                // the value is at most 100 on that path.
                if (BRIGHTNESS  .UshortValue >= 0 && BRIGHTNESS  .UshortValue <= 100) { SLDWFENLANIX.SetBrightness((short)BRIGHTNESS.UshortValue); }
                    else if (BRIGHTNESS.UshortValue > 100) { SLDWFENLANIX.SetBrightness(100); }
                        else if (BRIGHTNESS.UshortValue < 0) { SLDWFENLANIX.SetBrightness(0); }
                            else { SLDWFENLANIX.SetBrightness(0); }

		    
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		
		 //***************************************************************************
        // Event Handler for RX1_PAIR
        //***************************************************************************
		object RX1_PAIR_OnPush_3(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                // Toggles from the RX1_PAIRING feedback instead of keeping its own state: feedback
                // 1 sends 0, and any other value sends 1. Two pushes before FENLANIX_RX1PAIR
                // updates the feedback both send the same value.
                if (RX1_PAIRING.Value == 1) { SLDWFENLANIX.SetRX1Pair(0); }
                    else { SLDWFENLANIX.SetRX1Pair(1); }
                
		    
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		
	

 		//***************************************************************************
        // Event Handler for RX1IDENTIFY
        //***************************************************************************
		object RX1_IDENTIFY_OnPush_4(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                // Uses the same toggle rule as pairing, reading RX1_IDENTIFYING, which only
                // FENLANIX_RX1IDENTIFY writes. While that output is 0, each push sends 1.
                if (RX1_IDENTIFYING.Value == 1) { SLDWFENLANIX.SetRX1Identify(0); }
                    else { SLDWFENLANIX.SetRX1Identify(1); }
            
		    
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}

		//***************************************************************************
        // Event Handler for RX1_MUTE_SWITCH_ON as pulse
        //***************************************************************************
		object RX1_MUTE_SWITCH_ON_OnPush_5(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                // Sends the fixed value whatever the current feedback is, so repeated pushes
                // resend 1. The result comes back on RX1_MUTE_SWITCH through
                // FENLANIX_RX1MUTESWITCH.
                SLDWFENLANIX.SetRX1MuteSwitch(1);

		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		
		//***************************************************************************
        // Event Handler for RX1_MUTE_SWITCH_OFF as pulse
        //***************************************************************************
		object RX1_MUTE_SWITCH_OFF_OnPush_6(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                SLDWFENLANIX.SetRX1MuteSwitch(0);

		    
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		
		//***************************************************************************
        // Event Handler for RX1_MUTE_SWITCH_TOGGLE as pulse
        //***************************************************************************
		object RX1_MUTE_SWITCH_TOGGLE_OnPush_7(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                // Reads RX1_MUTE_SWITCH, the output FENLANIX_RX1MUTESWITCH writes. This is the
                // mute switch setting, a separate command and feedback pair from the mute state
                // driven by RX1_MUTE_ON, RX1_MUTE_OFF and RX1_MUTE_TOGGLE.
                if (RX1_MUTE_SWITCH.Value == 1) { SLDWFENLANIX.SetRX1MuteSwitch(0); } 
                    else { SLDWFENLANIX.SetRX1MuteSwitch(1); }

		    
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		
		//***************************************************************************
        // Event Handler for RX1_MUTE_ON as pulse
        //***************************************************************************
		object RX1_MUTE_ON_OnPush_8(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                // SetRX1MuteState is the second mute path. Its feedback returns on RX1_MUTE_FB,
                // not on RX1_MUTE_SWITCH.
                SLDWFENLANIX.SetRX1MuteState(1);

		    
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		
		//***************************************************************************
        // Event Handler for RX1_MUTE_OFF as pulse
        //***************************************************************************
		object RX1_MUTE_OFF_OnPush_9(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                SLDWFENLANIX.SetRX1MuteState(0);

		    
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		
		
		//***************************************************************************
        // Event Handler for RX1_MUTE_TOGGLE as pulse
        //***************************************************************************
		object RX1_MUTE_TOGGLE_OnPush_10(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                // Feedback 1 sends 0 and any other value sends 1, so while the device has not
                // reported a mute state, every push sends 1.
                if (RX1_MUTE_FB.Value == 1) { SLDWFENLANIX.SetRX1MuteState(0); }
                    else { SLDWFENLANIX.SetRX1MuteState(1); }                

		    
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		

		//***************************************************************************
        // Event Handler for AUDIO_LOW_CUT_ON
        //***************************************************************************
		object AUDIO_LOW_CUT_ON_OnPush_11(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                // Nothing is set locally here. The low cut state returns on AUDIO_LOWCUT only when
                // FENLANIX_AUDIOLOWCUT fires.
                SLDWFENLANIX.SetAudioLowCut(1);

		    
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		
		//***************************************************************************
        // Event Handler for AUDIO_LOW_CUT_OFF
        //***************************************************************************
		object AUDIO_LOW_CUT_OFF_OnPush_12(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                SLDWFENLANIX.SetAudioLowCut(0);

		    
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		
		//***************************************************************************
        // Event Handler for AUDIO_LOW_CUT_TOGGLE
        //***************************************************************************
		object AUDIO_LOW_CUT_TOGGLE_OnPush_13(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                // Toggles from AUDIO_LOWCUT: 1 sends 0, and anything else sends 1.
                if (AUDIO_LOWCUT.Value == 1) { SLDWFENLANIX.SetAudioLowCut(0); }
                    else { SLDWFENLANIX.SetAudioLowCut(1); }

		    
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}


 		//***************************************************************************
        // Event Handler for LED_ACTIVE_ON as pulse
        //***************************************************************************
		object LED_ACTIVE_ON_OnPush_14(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                // The LED state comes back on LED_ACTIVE_STATE through FENLANIX_RX1LEDACTIVE,
                // which is the output LED_ACTIVE_TOGGLE_OnPush_16 reads.
                SLDWFENLANIX.SetLEDActive(1);
             
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		
		//***************************************************************************
        // Event Handler for LED_ACTIVE_OFF as pulse
        //***************************************************************************
		object LED_ACTIVE_OFF_OnPush_15(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                SLDWFENLANIX.SetLEDActive(0);
            
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		
		//***************************************************************************
        // Event Handler for LED_ACTIVE_TOGGLE as pulse
        //***************************************************************************
		object LED_ACTIVE_TOGGLE_OnPush_16(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                // Toggles from LED_ACTIVE_STATE with the same rule as the other toggle inputs: 1
                // sends 0, and anything else sends 1.
                if (LED_ACTIVE_STATE.Value == 1) { SLDWFENLANIX.SetLEDActive(0); }
                    else { SLDWFENLANIX.SetLEDActive(1); }
             
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}
		
        // Event Handler for AUDIO_LEVEL_TRACKING
        //***************************************************************************
        object AUDIO_LEVEL_TRACKING_OnPush_17(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);

                // Unlike most feedback outputs, this one is set here before the command is sent,
                // and no device event drives it. It therefore follows the input level even if
                // SetAudioLevelTracking throws.
                AUDIO_LEVEL_TRACKING_FB.Value = 1;
                // Tracking stays on while the input is held high, and the release handler sends 0.
                SLDWFENLANIX.SetAudioLevelTracking(1);

            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }

            return this;

        }

        //***************************************************************************
        // Event Handler for AUDIO_LEVEL_TRACKING
        //***************************************************************************
        object AUDIO_LEVEL_TRACKING_OnRelease_18(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);

                // Clears the feedback before the command, as the push handler sets it first, so
                // AUDIO_LEVEL_TRACKING_FB copies the AUDIO_LEVEL_TRACKING level.
                AUDIO_LEVEL_TRACKING_FB.Value = 0;
                SLDWFENLANIX.SetAudioLevelTracking(0);

            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }

            return this;

        }

        //***************************************************************************
        // Event Handler for BATTERY_LIFETIME_TRACKING
        //***************************************************************************
        object BATTERY_LIFETIME_TRACKING_OnPush_19(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);

                // Same level-driven pattern as audio tracking: the feedback is set locally, then
                // the command is sent, and it stays on while BATTERY_LIFETIME_TRACKING is high.
                BATTERY_LIFETIME_TRACKING_FB.Value = 1;
                SLDWFENLANIX.SetBatLifetimeTracking(1);

            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }

            return this;

        }

        //***************************************************************************
        // Event Handler for BATTERY_LIFETIME_TRACKING
        //***************************************************************************
        object BATTERY_LIFETIME_TRACKING_OnRelease_20(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);

                // Release clears the local feedback and turns lifetime tracking off.
                BATTERY_LIFETIME_TRACKING_FB.Value = 0;
                SLDWFENLANIX.SetBatLifetimeTracking(0);

            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }

            return this;

        }




		
		//***************************************************************************
        // Event Handler for AUDIO_EQU_PRESET
        //***************************************************************************
		object AUDIO_EQU_PRESET_OnChange_21(Object __EventInfo__)
		{
		    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
                // ShortValue reads the 16-bit analog as signed, so 0 to 32767 pass through and
                // 65535 arrives as -1. No range check is done here, and the preset the device
                // reports comes back separately on AUDIO_EQU_PRESET_FB.
                SLDWFENLANIX.SetAudioPreset((short)AUDIO_EQU_PRESET.ShortValue);

		    
		    }
		    catch (Exception e) { ObjectCatchHandler(e); }
		    finally
		    {
		        ObjectFinallyHandler(__SignalEventArg__);
		    }
		    
		    return this;
		    
		}

   //--------------------
        // PASS THRU INCOMING
        //-------------------- 
        object PASS_THRU_IN_OnChange_22(Object __EventInfo__)											
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // On every change of the serial input, its whole current text is handed to
                // PassThru. That text is at most the 256 characters set in LogosSplusInitialize.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
            // Write Command to SLDW
            SLDWFENLANIX.PassThru(PASS_THRU_IN.ToString());
           
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally
            { 
                ObjectFinallyHandler(__SignalEventArg__);
            } 
        
        return this; 
  
		}									

        //--------------------
        // SOCKET RECEIVE
        //--------------------
		public void FENLANIX_SOCKETRECEIVE(object __sender__, System.EventArgs E)											
		{
			// Runs on the thread that raised CustomSocketReceive. There is no catch block, so an
			// exception here propagates back to the raising code after ObjectFinallyHandler has
			// run.
			try				
			{
				// SplusSimplSharpDelegateThreadStartCode sets up the S+ context for a callback
				// coming from SIMPL# code. Every FENLANIX_ handler makes this call before writing
				// an output.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Update Receive buffer
                GSRECEIVEBUFFER.UpdateValue(SLDWFENLANIX.gsReceiveBuffer);

                // Issue Text to Online Tx
                PASS_THRU_OUT.UpdateValue(GSRECEIVEBUFFER);
            
			}
			finally
			{
				// The parameterless ObjectFinallyHandler pairs with the delegate start code. The
				// input handlers instead pass it their event argument.
				ObjectFinallyHandler();
			}
		} 
		
        //--------------------
        // Socket Communicating
        //--------------------
		public void FENLANIX_SOCKETCOMMUNICATING(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// FunctionMain sets this output to 0 after INIT. After that, only this handler
				// changes it.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Convert and send value to Communication bit
                ISCOMMUNICATING.Value = (ushort)SLDWFENLANIX.nCommunicating;
            
			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 

    	//--------------------
        // DEVICE NAME
        //--------------------
		public void FENLANIX_DEVICENAME(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// Copies the device object's field at the moment the event fires. A later change
				// to that field that raises no event does not reach DEVICE_NAME.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Read value of DEVICE NAME
                DEVICE_NAME.UpdateValue(SLDWFENLANIX.gsDeviceName);

			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 

    	//--------------------
        // DEVICE STATE
        //--------------------
		public void FENLANIX_DEVICESTATE(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// The cast narrows the device object's number to the 16-bit analog range. If the
				// field is wider, an unchecked context turns 70000 into 4464, and a negative value
				// wraps to the top of the range.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Read Value and write to DEVICE STATE
                DEVICE_STATE.Value = (ushort)SLDWFENLANIX.gnDeviceState;

			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 

    	//--------------------
        // DEVICE GROUP
        //--------------------
		public void FENLANIX_DEVICEGROUP(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// Replaces DEVICE_GROUP with the current gsDeviceGroup text on each event.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Read value of DEVICE GROUP
                DEVICE_GROUP.UpdateValue(SLDWFENLANIX.gsDeviceGroup);
            
			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 
		
    	//--------------------
        // DEVICE IDENTITY PRODUCT
        //--------------------
		public void FENLANIX_DEVICEIDENTITYPRODUCT(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// Replaces DEVICE_IDENTITY_PRODUCT with gsDeviceIdentityProduct each time the
				// event fires.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Read value of DEVICE IDENTITY PRODUCT
                DEVICE_IDENTITY_PRODUCT.UpdateValue(SLDWFENLANIX.gsDeviceIdentityProduct);
            
			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 

    	//--------------------
        // DEVICE FIRMWARE    (Device Identity Version)
        //--------------------
		public void FENLANIX_DEVICEIDENTITYVERSION(object __sender__, System.EventArgs E)											
		{
			try				
			{
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Read value of DEVICE FIRMWARE
                DEVICE_FIRMWARE.UpdateValue(SLDWFENLANIX.gsDeviceIdentityVersion);
            
			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 
			
    	//--------------------
        // DEVICE SERIAL NUMBER  (Identity Serial)
        //--------------------
		public void FENLANIX_DEVICEIDENTITYSERIAL(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// Copies gsDeviceIdentitySerial to DEVICE_SERIAL_NUMBER on each event, in the same
				// way as the other identity strings.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Read value of DEVICE SERIAL NUMBER
                DEVICE_SERIAL_NUMBER.UpdateValue(SLDWFENLANIX.gsDeviceIdentitySerial);
            
			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 

		
    	//--------------------
        // DEVICE BRIGHTNESS
        //--------------------
		public void FENLANIX_DEVICEBRIGHTNESS(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// Reports the brightness the device holds. BRIGHTNESS_OnChange_2 caps outgoing
				// values at 100, but the value read here is not checked again.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Read value of device brightness
                BRIGHTNESS_FB.Value = (ushort)SLDWFENLANIX.gnBrightness;

			}
			finally
			{
				ObjectFinallyHandler();
			}
		}  
        

		
		
    	//--------------------
        // TX1 BATTERY BARS
        //--------------------
		public void FENLANIX_MATESTX1BATBARS(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// Bar count and gauge each arrive on their own event and their own output, so the
				// two may update at different moments.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Read value of battery
                TX1_BATTERY_BARS.Value = (ushort)SLDWFENLANIX.gnMatesTX1BatBars;

			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 

		
    	//--------------------
        // TX1 BATTERY GAUGE
        //--------------------
		public void FENLANIX_MATESTX1BATGAUGE(object __sender__, System.EventArgs E)											
		{
			try				
			{
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Read value of battery gauge
                TX1_BATTERY_GAUGE.Value = (ushort)SLDWFENLANIX.gnMatesTX1BatGauge;

			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 


    	//--------------------
        // TX1 BATTERY LIFETIME
        //--------------------
		public void FENLANIX_MATESTX1BATLIFETIME(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// The value passes through the TX1BATTERYLIFETIME field before reaching the
				// output. The assignment needs no cast, so gnMatesTX1BatLifetime is implicitly
				// convertible to ushort.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Read battery lifetime and store as variable
                TX1BATTERYLIFETIME = SLDWFENLANIX.gnMatesTX1BatLifetime;
                TX1_BATTERY_LIFETIME.Value = TX1BATTERYLIFETIME;

			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 


    	//--------------------
        // TX1 DEVICE TYPE
        //--------------------
		public void FENLANIX_MATESTX1DEVICETYPE(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// Copies the device type number to TX1_DEVICE_TYPE as it is, narrowed to ushort.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Read TX1 device type
                TX1_DEVICE_TYPE.Value = (ushort)SLDWFENLANIX.gnMatesTX1DeviceType;

			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 


    	//--------------------
        // TX1 SWITCH STATE
        //--------------------
		public void FENLANIX_MATESTX1SWITCH1STATE(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// gnMatesTX1Switch1State is routed to TX1MUTESTATE, the only output fed by the
				// switch state of TX1.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Read TX1 switch state
                TX1MUTESTATE.Value = (ushort)SLDWFENLANIX.gnMatesTX1Switch1State;

			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 

    	//--------------------
        // TX1 warnings
        //--------------------
		public void FENLANIX_MATESTX1WARNINGS(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// WARNINGS is replaced with the latest gsMatesTX1Warnings text each time, not
				// appended to.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Read TX1 warnings
                WARNINGS.UpdateValue(SLDWFENLANIX.gsMatesTX1Warnings);

			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 




        //--------------------
        // RX1 IDENTIFY
        //--------------------
		public void FENLANIX_RX1IDENTIFY(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// Feeds RX1_IDENTIFYING, which RX1_IDENTIFY_OnPush_4 reads to choose the next
				// identify command.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // RX IDENTIFY
                RX1_IDENTIFYING.Value = (ushort)SLDWFENLANIX.gnRX1Identify;


			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 				

		//--------------------
        // RX1 RF QUALITY
        //--------------------
		public void FENLANIX_RX1RFQUALITY(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// RF quality goes straight to the analog output, narrowed to ushort like the other
				// numeric fields.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();

                // RX RF QUALITY
                RX1_RF_QUALITY.Value = (ushort)SLDWFENLANIX.gnRX1RFQuality;


			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 		
		
		//--------------------
        // RX1 MUTE SWITCH
        //--------------------
		public void FENLANIX_RX1MUTESWITCH(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// Feeds RX1_MUTE_SWITCH, which RX1_MUTE_SWITCH_TOGGLE_OnPush_7 reads to choose the
				// next switch command.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // RX MUTE SWITCH
                RX1_MUTE_SWITCH.Value = (ushort)SLDWFENLANIX.gnRX1MuteSwitch;

			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 
				


		//--------------------
        // RX1 MUTE STATE
        //--------------------
		public void FENLANIX_RX1MUTESTATE(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// Feeds RX1_MUTE_FB, which RX1_MUTE_TOGGLE_OnPush_10 reads to choose the next mute
				// state command.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // RX MUTE state
                RX1_MUTE_FB.Value = (ushort)SLDWFENLANIX.gnRX1MuteState;

			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 
				

		//--------------------
        // RX1 PAIRING HAS OCCURRED
        //--------------------
		public void FENLANIX_RX1PAIR(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// Feeds RX1_PAIRING, which RX1_PAIR_OnPush_3 reads. While it holds 0, a push of
				// RX1_PAIR sends 1.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // RX PAIRING
                RX1_PAIRING.Value = (ushort)SLDWFENLANIX.gnRX1Pair;


			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 
				
        //--------------------
        // RX1 LED ACTIVE
        //--------------------
		public void FENLANIX_RX1LEDACTIVE(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// Feeds LED_ACTIVE_STATE, which LED_ACTIVE_TOGGLE_OnPush_16 reads.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();

                // RX LED ACTIVE STATE
                LED_ACTIVE_STATE.Value = (ushort)SLDWFENLANIX.gnLEDActiveState;

			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 

		
        //--------------------
        // AUDIO OUT 1 LEVELDB
        //--------------------
		public void FENLANIX_AUDIOOUT1LEVELDB(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// If gnAudioOut1LevelDb is signed, a level below 0 dB wraps under the ushort cast:
				// in an unchecked context -20 becomes 65516. Anything reading AUDIO_LEVELDB must
				// treat it as a signed value to get the level back.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // AUDIO OUT 1 LEVELDB

                
                AUDIO_LEVELDB.Value = (ushort)SLDWFENLANIX.gnAudioOut1LevelDb;
                
			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 
		
        //--------------------
        // AUDIO LOW CUT
        //--------------------
		public void FENLANIX_AUDIOLOWCUT(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// Feeds AUDIO_LOWCUT, which AUDIO_LOW_CUT_TOGGLE_OnPush_13 reads.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // AUDIO LOW CUT
                AUDIO_LOWCUT.Value = (ushort)SLDWFENLANIX.gnAudioLowCut;
            
			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 
				
        //--------------------
        // AUDIO EQU PRESET
        //--------------------
		public void FENLANIX_AUDIOEQUPRESET(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// Takes the preset the device reports, so AUDIO_EQU_PRESET_FB follows the device
				// instead of echoing AUDIO_EQU_PRESET.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // AUDIO EQU PRESET

                
                AUDIO_EQU_PRESET_FB.Value = (ushort)SLDWFENLANIX.gnAudioEquPreset;
            
			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 
        
        //--------------------
        // OSC ERROR
        //--------------------
		public void FENLANIX_OSCERROR(object __sender__, System.EventArgs E)											
		{
			try				
			{
				// ERRORS takes the device object's OSCError text each time the event fires,
				// replacing the previous text.
				SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                // Read value of error for OSC
                ERRORS.UpdateValue(SLDWFENLANIX.OSCError);
            
			}
			finally
			{
				ObjectFinallyHandler();
			}
		} 

        //***************************************************************************
        //    MAIN
        //***************************************************************************
		public override object FunctionMain(object __obj__) 
		{
			// INIT needs SLDWFENLANIX and every signal object to exist, and the outputs are
			// written only after SIMPL+ initialization has completed.
			try
			{
				SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                // Wait for SPlus Logic                 
				WaitForInitializationComplete();			// Wait for SPlus Logic Initialization
				// INIT attaches the handlers and calls Init. An exception anywhere in it skips the
				// two assignments below and goes to ObjectCatchHandler.
				INIT(__context__);							// Initialize Module
                GNPROCESSBUFFER = 0;
                // Written after INIT, so the output is low once start-up finishes. A later
                // CustomSocketCommunicating event can then raise it.
                ISCOMMUNICATING.Value = 0;                  // turn off communicating by default.

			}
			catch(Exception e) { ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler(); }
			// The framework's object is returned unchanged.
			return __obj__;
		}
        
		/// <summary>
		/// Builds everything in this order: reference strings, then inputs and outputs, then the
		/// parameter, then the handler bindings. Each handler is therefore bound to a signal object
		/// that already exists.
		/// </summary>
		public override void LogosSplusInitialize()
		{
            // The NVRAM structure is created first and only published to the base class at the end
            // of this method.
            _SplusNVRAM = new SplusNVRAM(this);
            
            // Create Reference Objects
            GSRECEIVEBUFFER = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            // Both reference strings are ASCII with 1024 characters of capacity. GSRECEIVEBUFFER
            // is the one filled by FENLANIX_SOCKETRECEIVE.
            GSSENDBUFFER = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this ); 
		
		// Create the input signals
		SUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( SUBSCRIBE__DigitalInput__, this );
		// Each signal is created with its slot number and added to the matching list under that
		// same number, so the two must agree.
		m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
		
		RX1_PAIR = new Crestron.Logos.SplusObjects.DigitalInput( RX1_PAIR__DigitalInput__, this );
		m_DigitalInputList.Add( RX1_PAIR__DigitalInput__, RX1_PAIR );
		
		RX1_IDENTIFY = new Crestron.Logos.SplusObjects.DigitalInput( RX1_IDENTIFY__DigitalInput__, this );
		m_DigitalInputList.Add( RX1_IDENTIFY__DigitalInput__, RX1_IDENTIFY );

		RX1_MUTE_SWITCH_ON = new Crestron.Logos.SplusObjects.DigitalInput( RX1_MUTE_SWITCH_ON__DigitalInput__, this );
		m_DigitalInputList.Add( RX1_MUTE_SWITCH_ON__DigitalInput__, RX1_MUTE_SWITCH_ON );
		
		RX1_MUTE_SWITCH_OFF = new Crestron.Logos.SplusObjects.DigitalInput( RX1_MUTE_SWITCH_OFF__DigitalInput__, this );
		m_DigitalInputList.Add( RX1_MUTE_SWITCH_OFF__DigitalInput__, RX1_MUTE_SWITCH_OFF );
		
		RX1_MUTE_SWITCH_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( RX1_MUTE_SWITCH_TOGGLE__DigitalInput__, this );
		m_DigitalInputList.Add( RX1_MUTE_SWITCH_TOGGLE__DigitalInput__, RX1_MUTE_SWITCH_TOGGLE );

		RX1_MUTE_ON = new Crestron.Logos.SplusObjects.DigitalInput( RX1_MUTE_ON__DigitalInput__, this );
		m_DigitalInputList.Add( RX1_MUTE_ON__DigitalInput__, RX1_MUTE_ON );
		
		RX1_MUTE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( RX1_MUTE_OFF__DigitalInput__, this );
		m_DigitalInputList.Add( RX1_MUTE_OFF__DigitalInput__, RX1_MUTE_OFF );
		
		RX1_MUTE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( RX1_MUTE_TOGGLE__DigitalInput__, this );
		m_DigitalInputList.Add( RX1_MUTE_TOGGLE__DigitalInput__, RX1_MUTE_TOGGLE );

		AUDIO_LOW_CUT_ON = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_LOW_CUT_ON__DigitalInput__, this );
		m_DigitalInputList.Add( AUDIO_LOW_CUT_ON__DigitalInput__, AUDIO_LOW_CUT_ON );
		
		AUDIO_LOW_CUT_OFF = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_LOW_CUT_OFF__DigitalInput__, this );
		m_DigitalInputList.Add( AUDIO_LOW_CUT_OFF__DigitalInput__, AUDIO_LOW_CUT_OFF );
		
		AUDIO_LOW_CUT_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_LOW_CUT_TOGGLE__DigitalInput__, this );
		m_DigitalInputList.Add( AUDIO_LOW_CUT_TOGGLE__DigitalInput__, AUDIO_LOW_CUT_TOGGLE );
		
		AUDIO_LEVEL_TRACKING = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_LEVEL_TRACKING__DigitalInput__, this );
		m_DigitalInputList.Add( AUDIO_LEVEL_TRACKING__DigitalInput__, AUDIO_LEVEL_TRACKING );
		
		BATTERY_LIFETIME_TRACKING = new Crestron.Logos.SplusObjects.DigitalInput( BATTERY_LIFETIME_TRACKING__DigitalInput__, this );
		m_DigitalInputList.Add( BATTERY_LIFETIME_TRACKING__DigitalInput__, BATTERY_LIFETIME_TRACKING );
		
		LED_ACTIVE_ON = new Crestron.Logos.SplusObjects.DigitalInput( LED_ACTIVE_ON__DigitalInput__, this );
		m_DigitalInputList.Add( LED_ACTIVE_ON__DigitalInput__, LED_ACTIVE_ON );
		
		LED_ACTIVE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( LED_ACTIVE_OFF__DigitalInput__, this );
		m_DigitalInputList.Add( LED_ACTIVE_OFF__DigitalInput__, LED_ACTIVE_OFF );
		
		LED_ACTIVE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( LED_ACTIVE_TOGGLE__DigitalInput__, this );
		m_DigitalInputList.Add( LED_ACTIVE_TOGGLE__DigitalInput__, LED_ACTIVE_TOGGLE );
				
		// Outputs are registered the same way as inputs. Their values are written only by
		// FunctionMain, the tracking push and release handlers, and the FENLANIX_ handlers.
		ISCOMMUNICATING = new Crestron.Logos.SplusObjects.DigitalOutput( ISCOMMUNICATING__DigitalOutput__, this );
		m_DigitalOutputList.Add( ISCOMMUNICATING__DigitalOutput__, ISCOMMUNICATING );
		
		RX1_PAIRING = new Crestron.Logos.SplusObjects.DigitalOutput( RX1_PAIRING__DigitalOutput__, this );
		m_DigitalOutputList.Add( RX1_PAIRING__DigitalOutput__, RX1_PAIRING );
		
		RX1_MUTE_SWITCH = new Crestron.Logos.SplusObjects.DigitalOutput( RX1_MUTE_SWITCH__DigitalOutput__, this );
		m_DigitalOutputList.Add( RX1_MUTE_SWITCH__DigitalOutput__, RX1_MUTE_SWITCH );

		RX1_MUTE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RX1_MUTE_FB__DigitalOutput__, this );
		m_DigitalOutputList.Add( RX1_MUTE_FB__DigitalOutput__, RX1_MUTE_FB );

		RX1_IDENTIFYING = new Crestron.Logos.SplusObjects.DigitalOutput( RX1_IDENTIFYING__DigitalOutput__, this );
		m_DigitalOutputList.Add( RX1_IDENTIFYING__DigitalOutput__, RX1_IDENTIFYING );
		
		TX1MUTESTATE = new Crestron.Logos.SplusObjects.DigitalOutput( TX1MUTESTATE__DigitalOutput__, this );
		m_DigitalOutputList.Add( TX1MUTESTATE__DigitalOutput__, TX1MUTESTATE );

		AUDIO_LOWCUT = new Crestron.Logos.SplusObjects.DigitalOutput( AUDIO_LOWCUT__DigitalOutput__, this );
		m_DigitalOutputList.Add( AUDIO_LOWCUT__DigitalOutput__, AUDIO_LOWCUT );
		
		LED_ACTIVE_STATE = new Crestron.Logos.SplusObjects.DigitalOutput( LED_ACTIVE_STATE__DigitalOutput__, this );
		m_DigitalOutputList.Add( LED_ACTIVE_STATE__DigitalOutput__, LED_ACTIVE_STATE );

		AUDIO_LEVEL_TRACKING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AUDIO_LEVEL_TRACKING_FB__DigitalOutput__, this );
		m_DigitalOutputList.Add( AUDIO_LEVEL_TRACKING_FB__DigitalOutput__, AUDIO_LEVEL_TRACKING_FB );
		
		BATTERY_LIFETIME_TRACKING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BATTERY_LIFETIME_TRACKING_FB__DigitalOutput__, this );
		m_DigitalOutputList.Add( BATTERY_LIFETIME_TRACKING_FB__DigitalOutput__, BATTERY_LIFETIME_TRACKING_FB );

		// The analog inputs use slots 0 and 1 of the shared numbering, and their change handlers
		// are bound further down.
		AUDIO_EQU_PRESET = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_EQU_PRESET__AnalogSerialInput__, this );
		m_AnalogInputList.Add( AUDIO_EQU_PRESET__AnalogSerialInput__, AUDIO_EQU_PRESET );

		BRIGHTNESS = new Crestron.Logos.SplusObjects.AnalogInput( BRIGHTNESS__AnalogSerialInput__, this );
		m_AnalogInputList.Add( BRIGHTNESS__AnalogSerialInput__, BRIGHTNESS );

		AUDIO_LEVELDB = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIO_LEVELDB__AnalogSerialOutput__, this );
		m_AnalogOutputList.Add( AUDIO_LEVELDB__AnalogSerialOutput__, AUDIO_LEVELDB );
		
		AUDIO_EQU_PRESET_FB = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIO_EQU_PRESET_FB__AnalogSerialOutput__, this );
		m_AnalogOutputList.Add( AUDIO_EQU_PRESET_FB__AnalogSerialOutput__, AUDIO_EQU_PRESET_FB );
		
		BRIGHTNESS_FB = new Crestron.Logos.SplusObjects.AnalogOutput( BRIGHTNESS_FB__AnalogSerialOutput__, this );
		m_AnalogOutputList.Add( BRIGHTNESS_FB__AnalogSerialOutput__, BRIGHTNESS_FB );
		
		TX1_BATTERY_BARS = new Crestron.Logos.SplusObjects.AnalogOutput( TX1_BATTERY_BARS__AnalogSerialOutput__, this );
		m_AnalogOutputList.Add( TX1_BATTERY_BARS__AnalogSerialOutput__, TX1_BATTERY_BARS );
		
		TX1_BATTERY_GAUGE = new Crestron.Logos.SplusObjects.AnalogOutput( TX1_BATTERY_GAUGE__AnalogSerialOutput__, this );
		m_AnalogOutputList.Add( TX1_BATTERY_GAUGE__AnalogSerialOutput__, TX1_BATTERY_GAUGE );
		
		TX1_BATTERY_LIFETIME = new Crestron.Logos.SplusObjects.AnalogOutput( TX1_BATTERY_LIFETIME__AnalogSerialOutput__, this );
		m_AnalogOutputList.Add( TX1_BATTERY_LIFETIME__AnalogSerialOutput__, TX1_BATTERY_LIFETIME );
		
		TX1_DEVICE_TYPE = new Crestron.Logos.SplusObjects.AnalogOutput( TX1_DEVICE_TYPE__AnalogSerialOutput__, this );
		m_AnalogOutputList.Add( TX1_DEVICE_TYPE__AnalogSerialOutput__, TX1_DEVICE_TYPE );
		
		RX1_RF_QUALITY = new Crestron.Logos.SplusObjects.AnalogOutput( RX1_RF_QUALITY__AnalogSerialOutput__, this );
		m_AnalogOutputList.Add( RX1_RF_QUALITY__AnalogSerialOutput__, RX1_RF_QUALITY );

		DEVICE_STATE = new Crestron.Logos.SplusObjects.AnalogOutput( DEVICE_STATE__AnalogSerialOutput__, this );
		m_AnalogOutputList.Add( DEVICE_STATE__AnalogSerialOutput__, DEVICE_STATE );

        // 256 is the capacity of the string input, smaller than the 1024-character reference
        // strings.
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
		
		// IPADDRESS is read only in INIT, so the value it holds at start-up is what Init receives.
		IPADDRESS = new StringParameter( IPADDRESS__Parameter__, this );
		m_ParameterList.Add( IPADDRESS__Parameter__, IPADDRESS );
		
		
		// SUBSCRIBE is bound on both edges. Most other digital inputs react to push only, so
		// releasing them does nothing.
		SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_0, false ) );
		SUBSCRIBE.OnDigitalRelease.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnRelease_1, false ) );
		
		// BRIGHTNESS and AUDIO_EQU_PRESET fire on every analog change, so an input that ramps
		// sends one command per step.
		BRIGHTNESS.OnAnalogChange.Add( new InputChangeHandlerWrapper( BRIGHTNESS_OnChange_2, false ) );

		RX1_PAIR.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_PAIR_OnPush_3, false ) );
		
		RX1_IDENTIFY.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_IDENTIFY_OnPush_4, false ) );

		RX1_MUTE_SWITCH_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_MUTE_SWITCH_ON_OnPush_5, false ) );
		
		RX1_MUTE_SWITCH_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_MUTE_SWITCH_OFF_OnPush_6, false ) );
		
		RX1_MUTE_SWITCH_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_MUTE_SWITCH_TOGGLE_OnPush_7, false ) );
		
		RX1_MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_MUTE_ON_OnPush_8, false ) );
		
		RX1_MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_MUTE_OFF_OnPush_9, false ) );
		
		RX1_MUTE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_MUTE_TOGGLE_OnPush_10, false ) );
 
		AUDIO_LOW_CUT_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_LOW_CUT_ON_OnPush_11, false ) );
		
		AUDIO_LOW_CUT_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_LOW_CUT_OFF_OnPush_12, false ) );
		
		AUDIO_LOW_CUT_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_LOW_CUT_TOGGLE_OnPush_13, false ) );
		
		LED_ACTIVE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( LED_ACTIVE_ON_OnPush_14, false ) );
		
		LED_ACTIVE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( LED_ACTIVE_OFF_OnPush_15, false ) );
		
		LED_ACTIVE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( LED_ACTIVE_TOGGLE_OnPush_16, false ) );

		// The two tracking inputs are level-driven: push turns tracking on and release turns it
		// off.
		AUDIO_LEVEL_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_LEVEL_TRACKING_OnPush_17, false ) );
		AUDIO_LEVEL_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( AUDIO_LEVEL_TRACKING_OnRelease_18, false ) );

		BATTERY_LIFETIME_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( BATTERY_LIFETIME_TRACKING_OnPush_19, false ) );
		BATTERY_LIFETIME_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( BATTERY_LIFETIME_TRACKING_OnRelease_20, false ) );
		
		AUDIO_EQU_PRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_EQU_PRESET_OnChange_21, false ) );
		
        // PASS_THRU_IN fires on each serial change and forwards its text to PassThru.
        PASS_THRU_IN.OnSerialChange.Add( new InputChangeHandlerWrapper( PASS_THRU_IN_OnChange_22, false ) );

		// Populates the attribute list for the memberless SplusNVRAM before handing it to the base
		// class through NVRAM.
		_SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        

		}
        
    	/// <summary>
    	/// Creates the device object. INIT later subscribes to its events and calls Init on it, so
    	/// this must have run before FunctionMain reaches INIT.
    	/// </summary>
    	public override void LogosSimplSharpInitialize()
		{
        // Instantiate SLDW
           SLDWFENLANIX = new WelnoVan.FenlanixSLDWClass(); 
        
		}
        
        
        // CONSTRUCTOR CLASS
		public UserModuleClass_WELBELIO ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        
        // IS NULL CHECKER
        public int IsNull(object obj)
        {
        // Returns 1 for null and 0 otherwise, an int rather than a bool, like the 1 or 0 results
        // of the wrapper classes below.
        if (obj == null)
        return 1;
        else
        return 0;
        }
        
      
        
        

		
		/// <summary>
		/// Declares no fields, so the NVRAM handed to the base class holds no values.
		/// </summary>
		[SplusStructAttribute(-1, true, false)]
		public class SplusNVRAM : SplusStructureBase
		{
		
			/// <summary>
			/// Only forwards the owning module to the base class.
			/// </summary>
			public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
			
		
		}
		
        // For Monitored Thread Events:
        public class __CEvent__ : CEvent
        {
            /// <summary>
            /// Exposes CEvent with int results: each bool from the base class becomes 1 for true
            /// and 0 for false.
            /// </summary>
            public __CEvent__() {}

            public new void Close() { base.Close(); }
            /// <summary>
            /// Reset returns 1 when the base call returns true, and 0 otherwise.
            /// </summary>
            public new int Reset() { return base.Reset() ? 1 : 0; }
            public new int Set() { return base.Set() ? 1 : 0; }
            /// <summary>
            /// Wait returns 1 if the event is set within timeOutInMs milliseconds, and 0 if the
            /// wait ends without it.
            /// </summary>
            public new int Wait(int timeOutInMs) { return base.Wait(timeOutInMs) ? 1 : 0; }
        }

        /// <summary>
        /// Applies the same int-result wrapping to CMutex. Close and ReleaseMutex return nothing
        /// and simply forward.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}

            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            /// <summary>
            /// WaitForMutex gives 1 when the base call returns true, and 0 otherwise.
            /// </summary>
            public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }


	}
}
