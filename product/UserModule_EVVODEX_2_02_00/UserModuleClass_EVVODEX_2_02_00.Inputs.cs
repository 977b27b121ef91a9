/*
 * Turns Crestron signal events for receivers 3 and 4 and the mixer into calls on the shared
 * MCRFENLANIX device object. It also copies fields of that object back onto module outputs when
 * its callbacks fire. Each push, release or change handler opens an S+ execution context from its
 * event and makes one device call, or one clamped or indexed call. A thrown exception goes to
 * ObjectCatchHandler, and ObjectFinallyHandler always receives the event. Toggle handlers pick the
 * command from a state input they never write, while the tracking handlers set their own feedback
 * right after the call. Callbacks read MCRFENLANIX fields, so those fields must already hold the
 * new value when the callback runs.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using WelnoVan;

namespace UserModule_EVVODEX_2_02_00
{
    public partial class UserModuleClass_EVVODEX_2_02_00 : SplusObject
    {
        /// <summary>
        /// Turns low cut off for receiver 3. In every device call in this file, the first argument
        /// is the target: 3 or 4 for a receiver, 5 for the mixer. The second argument is the
        /// requested state, 1 for on and 0 for off.
        /// </summary>
        private object RX3_LOW_CUT_OFF_OnPush_43(Object __EventInfo__)
        {
            // The cast happens before either try block opens. If the event info is not
            // SignalEventArgs, the cast throws, and neither ObjectCatchHandler nor
            // ObjectFinallyHandler runs for this event.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // The inner try sends a failing device call to ObjectCatchHandler. The outer
                // finally then runs whether or not the call threw, so the event is always released
                // to ObjectFinallyHandler.
                try
                {
                    // Every S+ statement below runs inside this context. The line number recorded
                    // on it after each step ties a fault to the statement that raised it.
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                    __context__.SourceCodeLine = 516;
                    MCRFENLANIX.SetAudioLowCutSwitch((short)( 3 ), (short)( 0 )); 
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            // The handler returns the module object itself rather than a computed result.
            return this;
        }
        
    /// <summary>
    /// Toggles low cut on receiver 3, choosing the new state from the RX3_LOWCUT input.
    /// </summary>
    private object RX3_LOW_CUT_TOGGLE_OnPush_44(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 519;
                // A nonzero RX3_LOWCUT counts as on, so the handler sends 0; a zero sends 1. It
                // never writes RX3_LOWCUT itself. If two pushes arrive before that input changes,
                // both send the same command.
                if (Functions.TestForTrue  ( ( RX3_LOWCUT  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 519;
                    MCRFENLANIX.SetAudioLowCutSwitch((short)( 3 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 520;
                    MCRFENLANIX.SetAudioLowCutSwitch((short)( 3 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns the LED on receiver 3 on. Nothing in this handler updates RX3_LED_STATE.
/// </summary>
private object RX3_LED_ON_OnPush_45(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 523;
                MCRFENLANIX.SetLEDSwitch((short)( 3 ), (short)( 1 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns the LED on receiver 3 off. It sends the same command that RX3_LED_TOGGLE sends when the
/// LED state reads on.
/// </summary>
private object RX3_LED_OFF_OnPush_46(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 524;
                MCRFENLANIX.SetLEDSwitch((short)( 3 ), (short)( 0 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Toggles the LED on receiver 3, using RX3_LED_STATE as the current state.
/// </summary>
private object RX3_LED_TOGGLE_OnPush_47(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 527;
                // A nonzero RX3_LED_STATE sends off (0); zero sends on (1). The state input is
                // only read here. Repeated pushes before it changes repeat the same command.
                if (Functions.TestForTrue  ( ( RX3_LED_STATE  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 527;
                    MCRFENLANIX.SetLEDSwitch((short)( 3 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 528;
                    MCRFENLANIX.SetLEDSwitch((short)( 3 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Sends the analog EQ preset for receiver 3 to the device, keeping the value within presets 0 to
/// 6.
/// </summary>
private object RX3_AUDIO_EQU_PRESET_OnChange_48(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
           __context__.SourceCodeLine = 533;
           // A value from 0 to 6 goes through unchanged. For example, a value of 4 sends
           // SetRXEqu(3, 4).
           if (Functions.TestForTrue(Functions.BoolToInt( ( Functions.TestForTrue(Functions.BoolToInt (RX3_AUDIO_EQU_PRESET  .UshortValue >= 0 )) ) && ( Functions.TestForTrue(Functions.BoolToInt (RX3_AUDIO_EQU_PRESET  .UshortValue <= 6 )) )) ) ) 
           { 
               __context__.SourceCodeLine = 533;
               // Within 0 to 6, the signed ShortValue equals the unsigned value tested above, so
               // the preset is sent as received.
               MCRFENLANIX.SetRXEqu((short)( 3 ), (short)( RX3_AUDIO_EQU_PRESET  .ShortValue )); 
               
           }
           
           else { __context__.SourceCodeLine = 534;
           // Any value above 6 is clamped to the top preset. For example, 9 or 300 both send
           // SetRXEqu(3, 6).
           if (Functions.TestForTrue(Functions.BoolToInt (RX3_AUDIO_EQU_PRESET  .UshortValue > 6 ))) 
               { 
               __context__.SourceCodeLine = 534;
               MCRFENLANIX.SetRXEqu((short)( 3 ), (short)( 6 )); 
               }
           
           else { __context__.SourceCodeLine = 535;
           if (Functions.TestForTrue(Functions.BoolToInt (RX3_AUDIO_EQU_PRESET  .UshortValue < 0 ))) 
               { 
               __context__.SourceCodeLine = 535;
               MCRFENLANIX.SetRXEqu((short)( 3 ), (short)( 0 )); 
               }
           
           else 
               {
               __context__.SourceCodeLine = 536;
               MCRFENLANIX.SetRXEqu((short)( 3 ), (short)( 0 )); 
               } } }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Sends one band of receiver 3's EQ when any element of the RX3_EQ_LEVEL array changes. Only the
/// changed element is sent, not the whole array.
/// </summary>
private object RX3_EQ_LEVEL_OnChange_49(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __4RX3_EQU_LEVEL_Index__ = 0;
           
           __context__.SourceCodeLine = 542;
           // GetLastModifiedArrayIndex reports which array element raised this event. That
           // element's index is both the band sent to the device and the index used to read the
           // new level.
           __4RX3_EQU_LEVEL_Index__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ;
           __context__.SourceCodeLine = 543;
           // The level is read as a signed 16-bit value. For example, if element 2 changes to a
           // raw 65531, the call is SetRX3AudioEQLevel(2, -5). This call names the receiver in the
           // method itself instead of taking 3 as an argument.
           MCRFENLANIX.SetRX3AudioEQLevel((short)( __4RX3_EQU_LEVEL_Index__ ), (short)( RX3_EQ_LEVEL [ __4RX3_EQU_LEVEL_Index__]  .ShortValue )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns on audio level tracking for receiver 3 while the input is held. The matching release
/// handler turns it off.
/// </summary>
private object RX3_AUDIO_LEVEL_TRACKING_OnPush_50(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 546;
                MCRFENLANIX.SetAudioLevelTracking((short)( 3 ), (short)( 1 )); 
                __context__.SourceCodeLine = 546;
                // The feedback is set right after the call rather than from a device report. It
                // reads 1 even if the device did not act on the request.
                RX3_AUDIO_LEVEL_TRACKING_FB.Value = (ushort) ( 1 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// On release, it turns audio level tracking off for receiver 3 and clears the feedback. Push and
/// release together keep the feedback equal to the input level.
/// </summary>
private object RX3_AUDIO_LEVEL_TRACKING_OnRelease_51(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 547;
                MCRFENLANIX.SetAudioLevelTracking((short)( 3 ), (short)( 0 )); 
                __context__.SourceCodeLine = 547;
                RX3_AUDIO_LEVEL_TRACKING_FB.Value = (ushort) ( 0 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns on battery lifetime tracking for receiver 3 while the input is held. The feedback is set
/// to 1 right after the device call.
/// </summary>
private object RX3_BATTERY_LIFETIME_TRACKING_OnPush_52(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 549;
                MCRFENLANIX.SetBatLifetimeTracking((short)( 3 ), (short)( 1 )); 
                __context__.SourceCodeLine = 549;
                RX3_BATTERY_LIFETIME_TRACKING_FB.Value = (ushort) ( 1 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// On release, it turns battery lifetime tracking off for receiver 3 and sets its feedback back to
/// 0.
/// </summary>
private object RX3_BATTERY_LIFETIME_TRACKING_OnRelease_53(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 550;
                MCRFENLANIX.SetBatLifetimeTracking((short)( 3 ), (short)( 0 )); 
                __context__.SourceCodeLine = 550;
                RX3_BATTERY_LIFETIME_TRACKING_FB.Value = (ushort) ( 0 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Toggles identify on receiver 4, choosing the command from RX4_IDENTIFY_FB.
/// </summary>
private object RX4_IDENTIFY_OnPush_54(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 559;
                // A nonzero feedback sends 0 to stop identifying; zero sends 1 to start. The
                // feedback is never written here, so the device's report decides the next toggle.
                if (Functions.TestForTrue  ( ( RX4_IDENTIFY_FB  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 559;
                    MCRFENLANIX.SetRXIdentify((short)( 4 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 560;
                    MCRFENLANIX.SetRXIdentify((short)( 4 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Toggles pairing on receiver 4 in the same way, using RX4_PAIR_FB as the current state.
/// </summary>
private object RX4_PAIR_OnPush_55(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 564;
                // A nonzero RX4_PAIR_FB sends 0; zero sends 1. If the feedback has not changed, a
                // second push repeats the same request.
                if (Functions.TestForTrue  ( ( RX4_PAIR_FB  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 564;
                    MCRFENLANIX.SetRXPair((short)( 4 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 565;
                    MCRFENLANIX.SetRXPair((short)( 4 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Mutes receiver 4 by sending state 1 to the mute switch.
/// </summary>
private object RX4_MUTE_STATE_ON_OnPush_56(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 567;
                MCRFENLANIX.SetAudioMuteSwitch((short)( 4 ), (short)( 1 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Unmutes receiver 4 by sending state 0 to the mute switch.
/// </summary>
private object RX4_MUTE_STATE_OFF_OnPush_57(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 568;
                MCRFENLANIX.SetAudioMuteSwitch((short)( 4 ), (short)( 0 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Toggles mute on receiver 4, using the RX4_MUTE_STATE input as the current state.
/// </summary>
private object RX4_MUTE_STATE_TOGGLE_OnPush_58(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 571;
                // A nonzero RX4_MUTE_STATE sends unmute (0); zero sends mute (1). The state input
                // is only read here, never set.
                if (Functions.TestForTrue  ( ( RX4_MUTE_STATE  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 571;
                    MCRFENLANIX.SetAudioMuteSwitch((short)( 4 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 572;
                    MCRFENLANIX.SetAudioMuteSwitch((short)( 4 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns low cut on for receiver 4.
/// </summary>
private object RX4_LOW_CUT_ON_OnPush_59(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 575;
                MCRFENLANIX.SetAudioLowCutSwitch((short)( 4 ), (short)( 1 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns low cut off for receiver 4.
/// </summary>
private object RX4_LOW_CUT_OFF_OnPush_60(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 576;
                MCRFENLANIX.SetAudioLowCutSwitch((short)( 4 ), (short)( 0 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Toggles low cut on receiver 4, using RX4_LOWCUT as the current state.
/// </summary>
private object RX4_LOW_CUT_TOGGLE_OnPush_61(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 579;
                // A nonzero RX4_LOWCUT sends 0; zero sends 1. As with receiver 3, the input is not
                // updated here.
                if (Functions.TestForTrue  ( ( RX4_LOWCUT  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 579;
                    MCRFENLANIX.SetAudioLowCutSwitch((short)( 4 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 580;
                    MCRFENLANIX.SetAudioLowCutSwitch((short)( 4 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns the LED on receiver 4 on.
/// </summary>
private object RX4_LED_ON_OnPush_62(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 583;
                MCRFENLANIX.SetLEDSwitch((short)( 4 ), (short)( 1 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns the LED on receiver 4 off.
/// </summary>
private object RX4_LED_OFF_OnPush_63(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 584;
                MCRFENLANIX.SetLEDSwitch((short)( 4 ), (short)( 0 )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Toggles the LED on receiver 4, using RX4_LED_STATE as the current state.
/// </summary>
private object RX4_LED_TOGGLE_OnPush_64(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 587;
                // A nonzero RX4_LED_STATE sends off (0); zero sends on (1).
                if (Functions.TestForTrue  ( ( RX4_LED_STATE  .Value)  )  ) 
                    {
                    __context__.SourceCodeLine = 587;
                    MCRFENLANIX.SetLEDSwitch((short)( 4 ), (short)( 0 )); 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 588;
                    MCRFENLANIX.SetLEDSwitch((short)( 4 ), (short)( 1 )); 
                    }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Sends the analog EQ preset for receiver 4 to the device. It keeps the value within presets 0 to
/// 6, matching the receiver 3 handler.
/// </summary>
private object RX4_AUDIO_EQU_PRESET_OnChange_65(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
           __context__.SourceCodeLine = 593;
           // A value from 0 to 6 is sent unchanged. For example, 0 sends SetRXEqu(4, 0).
           if (Functions.TestForTrue(Functions.BoolToInt( ( Functions.TestForTrue(Functions.BoolToInt (RX4_AUDIO_EQU_PRESET  .UshortValue >= 0 )) ) && ( Functions.TestForTrue(Functions.BoolToInt (RX4_AUDIO_EQU_PRESET  .UshortValue <= 6 )) )) ) ) 
           { 
               __context__.SourceCodeLine = 593;
               MCRFENLANIX.SetRXEqu((short)( 4 ), (short)( RX4_AUDIO_EQU_PRESET  .ShortValue )); 
               
           }
           
           else { __context__.SourceCodeLine = 594;
           // A value above 6 is clamped to 6. For example, 7 sends SetRXEqu(4, 6).
           if (Functions.TestForTrue(Functions.BoolToInt (RX4_AUDIO_EQU_PRESET  .UshortValue > 6 ))) 
               { 
               __context__.SourceCodeLine = 594;
               MCRFENLANIX.SetRXEqu((short)( 4 ), (short)( 6 )); 
               }
           
           else { __context__.SourceCodeLine = 595;
           if (Functions.TestForTrue(Functions.BoolToInt (RX4_AUDIO_EQU_PRESET  .UshortValue < 0 ))) 
               { 
               __context__.SourceCodeLine = 595;
               MCRFENLANIX.SetRXEqu((short)( 4 ), (short)( 0 )); 
               }
           
           else 
               {
               __context__.SourceCodeLine = 596;
               MCRFENLANIX.SetRXEqu((short)( 4 ), (short)( 0 )); 
               } } }
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Sends the single element of RX4_EQ_LEVEL that changed, as a band index and a level.
/// </summary>
private object RX4_EQ_LEVEL_OnChange_66(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __4RX4_EQU_LEVEL_Index__ = 0;
           
           __context__.SourceCodeLine = 602;
           // The index comes from the event, so each change sends only the band that raised it.
           __4RX4_EQU_LEVEL_Index__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ;
           __context__.SourceCodeLine = 603;
           // The level is read as signed. For example, element 0 set to 3 calls
           // SetRX4AudioEQLevel(0, 3). The receiver is named by the method, not by an argument.
           MCRFENLANIX.SetRX4AudioEQLevel((short)( __4RX4_EQU_LEVEL_Index__ ), (short)( RX4_EQ_LEVEL [ __4RX4_EQU_LEVEL_Index__]  .ShortValue )); 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns on audio level tracking for receiver 4 while the input is held. It sets its feedback to 1
/// without waiting for the device.
/// </summary>
private object RX4_AUDIO_LEVEL_TRACKING_OnPush_67(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 606;
                MCRFENLANIX.SetAudioLevelTracking((short)( 4 ), (short)( 1 )); 
                __context__.SourceCodeLine = 606;
                RX4_AUDIO_LEVEL_TRACKING_FB.Value = (ushort) ( 1 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// On release, it turns audio level tracking off for receiver 4 and clears the feedback.
/// </summary>
private object RX4_AUDIO_LEVEL_TRACKING_OnRelease_68(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 607;
                MCRFENLANIX.SetAudioLevelTracking((short)( 4 ), (short)( 0 )); 
                __context__.SourceCodeLine = 607;
                RX4_AUDIO_LEVEL_TRACKING_FB.Value = (ushort) ( 0 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns on battery lifetime tracking for receiver 4 while the input is held. The feedback is set
/// to 1 right after the call.
/// </summary>
private object RX4_BATTERY_LIFETIME_TRACKING_OnPush_69(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 609;
                MCRFENLANIX.SetBatLifetimeTracking((short)( 4 ), (short)( 1 )); 
                __context__.SourceCodeLine = 609;
                RX4_BATTERY_LIFETIME_TRACKING_FB.Value = (ushort) ( 1 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// On release, it turns battery lifetime tracking off for receiver 4 and clears the feedback.
/// </summary>
private object RX4_BATTERY_LIFETIME_TRACKING_OnRelease_70(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 610;
                MCRFENLANIX.SetBatLifetimeTracking((short)( 4 ), (short)( 0 )); 
                __context__.SourceCodeLine = 610;
                RX4_BATTERY_LIFETIME_TRACKING_FB.Value = (ushort) ( 0 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Turns on audio level tracking for the mixer, which is target 5 in the device calls. The feedback
/// follows immediately.
/// </summary>
private object MIXER_AUDIO_LEVEL_TRACKING_OnPush_71(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 612;
                MCRFENLANIX.SetAudioLevelTracking((short)( 5 ), (short)( 1 )); 
                __context__.SourceCodeLine = 612;
                MIXER_AUDIO_LEVEL_TRACKING_FB.Value = (ushort) ( 1 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// On release, it turns mixer audio level tracking off and sets the feedback back to 0.
/// </summary>
private object MIXER_AUDIO_LEVEL_TRACKING_OnRelease_72(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 613;
                MCRFENLANIX.SetAudioLevelTracking((short)( 5 ), (short)( 0 )); 
                __context__.SourceCodeLine = 613;
                MIXER_AUDIO_LEVEL_TRACKING_FB.Value = (ushort) ( 0 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Passes a raw string from the S+ input straight to the device object, with no checks or changes.
/// </summary>
private object PASS_THRU_IN_OnChange_73(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
           __context__.SourceCodeLine = 624;
           
           __context__.SourceCodeLine = 627;
           // The whole current value of PASS_THRU_IN is sent on each change, not just the newly
           // added part.
           MCRFENLANIX.PassThru(PASS_THRU_IN.ToString()); 
           __context__.SourceCodeLine = 628;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
        }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        
        return this;
    }
    
/// <summary>
/// Runs when the device object raises its receive event. It copies the device's receive buffer out
/// to the module.
/// </summary>
public void FENLANIX_SOCKETRECEIVE ( object __sender__, EventArgs E )
    {
        // The sender is cast to EvvoDexClass but not used afterward. A sender of another type
        // would throw before the try block.
        EvvoDexClass __FenlanixSender__ = (EvvoDexClass)__sender__;
        try
        {
        // There is no signal event here, so the context comes from the delegate variant. The
        // finally below calls ObjectFinallyHandler with no argument. There is no catch, so an
        // exception passes to whoever raised the event once the finally has run.
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 646;
        
        
        __context__.SourceCodeLine = 650;
        // The device's receive buffer is copied into GSRECEIVEBUFFER first.
        GSRECEIVEBUFFER  .UpdateValue ( MCRFENLANIX . gsReceiveBuffer  ) ; 
        __context__.SourceCodeLine = 651;
        // PASS_THRU_OUT reads from GSRECEIVEBUFFER rather than from the device field. It must
        // therefore come after the copy above, or it would output the previous buffer.
        PASS_THRU_OUT  .UpdateValue ( GSRECEIVEBUFFER  ) ; 
        __context__.SourceCodeLine = 653;
        }
        finally { ObjectFinallyHandler(); }
        
    }
    

/// <summary>
/// Runs when the device's communicating state changes. It reflects nCommunicating on the
/// ISCOMMUNICATING output.
/// </summary>
public void FENLANIX_SOCKETCOMMUNICATING ( object __sender__, EventArgs E )
    {
        EvvoDexClass __FenlanixSender__ = (EvvoDexClass)__sender__;
        try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 671;
        
        
        __context__.SourceCodeLine = 675;
        // The device value is cast to ushort, so a nonzero value makes the output nonzero.
        ISCOMMUNICATING .Value = (ushort) ( MCRFENLANIX . nCommunicating ) ; 
        }
        finally { ObjectFinallyHandler(); }
        
    }
    

/// <summary>
/// Copies the device name reported by MCRFENLANIX to the DEVICE_NAME output when its callback
/// fires.
/// </summary>
public void FENLANIX_DEVICENAME ( object __sender__, EventArgs E )
    {
        EvvoDexClass __FenlanixSender__ = (EvvoDexClass)__sender__;
        try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 691;
        
        
        __context__.SourceCodeLine = 695;
        DEVICE_NAME  .UpdateValue ( MCRFENLANIX . gsDeviceName  ) ; 
        }
        finally { ObjectFinallyHandler(); }
        
    }
    

/// <summary>
/// Copies the reported device location to the DEVICE_LOCATION output.
/// </summary>
public void FENLANIX_DEVICELOCATION ( object __sender__, EventArgs E )
    {
        EvvoDexClass __FenlanixSender__ = (EvvoDexClass)__sender__;
        try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 699;
        
        
        __context__.SourceCodeLine = 703;
        DEVICE_LOCATION  .UpdateValue ( MCRFENLANIX . gsDeviceLocation  ) ; 
        }
        finally { ObjectFinallyHandler(); }
        
    }
    

/// <summary>
/// Copies the reported device position to the DEVICE_POSITION output.
/// </summary>
public void FENLANIX_DEVICEPOSITION ( object __sender__, EventArgs E )
    {
        EvvoDexClass __FenlanixSender__ = (EvvoDexClass)__sender__;
        try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 707;
        
        
        __context__.SourceCodeLine = 711;
        DEVICE_POSITION  .UpdateValue ( MCRFENLANIX . gsDevicePosition  ) ; 
        }
        finally { ObjectFinallyHandler(); }
        
    }
    

/// <summary>
/// Copies the product identity string to its output. The same callback also updates DEVICE_PORTS.
/// </summary>
public void FENLANIX_DEVICEIDENTITYPRODUCT ( object __sender__, EventArgs E )
    {
        EvvoDexClass __FenlanixSender__ = (EvvoDexClass)__sender__;
        try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 715;
        
        
        __context__.SourceCodeLine = 719;
        DEVICE_IDENTITY_PRODUCT  .UpdateValue ( MCRFENLANIX . gsDeviceIdentityProduct  ) ; 
        __context__.SourceCodeLine = 720;
        // DEVICE_PORTS takes gnDevice as a ushort. It changes only when this product identity
        // callback fires.
        DEVICE_PORTS . Value = (ushort) ( MCRFENLANIX . gnDevice ) ; 
        }
        finally { ObjectFinallyHandler(); }
        
    }
    

/// <summary>
/// Copies the reported identity version to the DEVICE_FIRMWARE output.
/// </summary>
public void FENLANIX_DEVICEIDENTITYVERSION ( object __sender__, EventArgs E )
    {
        EvvoDexClass __FenlanixSender__ = (EvvoDexClass)__sender__;
        try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 724;
        
        
        __context__.SourceCodeLine = 728;
        DEVICE_FIRMWARE  .UpdateValue ( MCRFENLANIX . gsDeviceIdentityVersion  ) ; 
        }
        finally { ObjectFinallyHandler(); }
        
    }
    
}

}
