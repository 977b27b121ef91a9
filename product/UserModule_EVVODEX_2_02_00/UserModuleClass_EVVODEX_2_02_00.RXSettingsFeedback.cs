/*
 * Copies feedback values held by the MCRFENLANIX object into this module's outputs, with one
 * handler per event. Four receivers each get an output level, low cut, LED state and EQ preset,
 * plus a seven-band custom EQ set, and one handler passes along an error string. Every handler
 * follows the same pattern: it casts the sender, starts an execution context, reads from
 * MCRFENLANIX, writes the output, and always ends with ObjectFinallyHandler. None of the handlers
 * reads its EventArgs; each reads the shared object as it stands when the handler runs.
 * FunctionMain waits for initialization, calls INIT, then clears GNPROCESSBUFFER and
 * ISCOMMUNICATING.
 */
using System;
using Crestron.Logos.SplusObjects;

namespace UserModule_EVVODEX_2_02_00
{
    public partial class UserModuleClass_EVVODEX_2_02_00 : SplusObject
    {
        /// <summary>
        /// Output-level feedback for receiver 1. Receiver N reads index N-1 of gnRXLevelDb, so RX1
        /// maps to [0] and RX4 maps to [3]. Keep this offset if receivers are added or renumbered.
        /// </summary>
        public void FENLANIX_RX1OUTLEVEL(object __sender__, EventArgs E)
        {
            // The cast throws InvalidCastException if the event comes from anything other than an
            // EvvoDexClass. The local is never used afterwards, so a wrong sender type fails here
            // before any output is touched.
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            // The try/finally makes ObjectFinallyHandler run even when the array read or the
            // output write throws, for example on an index outside the array.
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 866;
                // If the element type is a signed or wider integer, the default unchecked ushort
                // cast wraps the value instead of clamping it. A level of -10 is written as 65526,
                // and 70000 becomes 4464.
                RX1_AUDIO_LEVELDB.Value = (ushort)MCRFENLANIX.gnRXLevelDb[0];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// Same as receiver 1, but reads index 1 and writes RX2_AUDIO_LEVELDB.
        /// </summary>
        public void FENLANIX_RX2OUTLEVEL(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 867;
                RX2_AUDIO_LEVELDB.Value = (ushort)MCRFENLANIX.gnRXLevelDb[1];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// Receiver 3 reads index 2.
        /// </summary>
        public void FENLANIX_RX3OUTLEVEL(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 868;
                RX3_AUDIO_LEVELDB.Value = (ushort)MCRFENLANIX.gnRXLevelDb[2];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// Receiver 4 reads index 3, the highest index any level handler uses.
        /// </summary>
        public void FENLANIX_RX4OUTLEVEL(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 869;
                RX4_AUDIO_LEVELDB.Value = (ushort)MCRFENLANIX.gnRXLevelDb[3];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// Low-cut feedback uses the same receiver-to-index mapping as the level handlers, reading
        /// gnRXLowCut[0] for receiver 1.
        /// </summary>
        public void FENLANIX_RX1LOWCUT(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 871;
                // The ushort cast applies the same wrapping rule as the level value whenever the
                // source type is wider or signed.
                RX1_LOWCUT.Value = (ushort)MCRFENLANIX.gnRXLowCut[0];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        public void FENLANIX_RX2LOWCUT(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 872;
                RX2_LOWCUT.Value = (ushort)MCRFENLANIX.gnRXLowCut[1];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        public void FENLANIX_RX3LOWCUT(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 873;
                RX3_LOWCUT.Value = (ushort)MCRFENLANIX.gnRXLowCut[2];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        public void FENLANIX_RX4LOWCUT(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 874;
                RX4_LOWCUT.Value = (ushort)MCRFENLANIX.gnRXLowCut[3];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// LED-state feedback reads gnRXLED at index receiver minus one, so RX1 reads [0].
        /// </summary>
        public void FENLANIX_RX1LED(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 876;
                // The LED state is written through the same ushort cast, so any state code must
                // fit in 0..65535 to arrive unchanged.
                RX1_LED_STATE.Value = (ushort)MCRFENLANIX.gnRXLED[0];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        public void FENLANIX_RX2LED(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 877;
                RX2_LED_STATE.Value = (ushort)MCRFENLANIX.gnRXLED[1];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        public void FENLANIX_RX3LED(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 878;
                RX3_LED_STATE.Value = (ushort)MCRFENLANIX.gnRXLED[2];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        public void FENLANIX_RX4LED(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 879;
                RX4_LED_STATE.Value = (ushort)MCRFENLANIX.gnRXLED[3];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// EQ-preset feedback follows the same pattern, reading gnRXEquPreset[0] for receiver 1
        /// into RX1_AUDIO_EQU_PRESET_FB.
        /// </summary>
        public void FENLANIX_RX1EQUPRESET(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 881;
                RX1_AUDIO_EQU_PRESET_FB.Value = (ushort)MCRFENLANIX.gnRXEquPreset[0];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        public void FENLANIX_RX2EQUPRESET(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 882;
                RX2_AUDIO_EQU_PRESET_FB.Value = (ushort)MCRFENLANIX.gnRXEquPreset[1];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        public void FENLANIX_RX3EQUPRESET(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 883;
                RX3_AUDIO_EQU_PRESET_FB.Value = (ushort)MCRFENLANIX.gnRXEquPreset[2];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        public void FENLANIX_RX4EQUPRESET(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 884;
                RX4_AUDIO_EQU_PRESET_FB.Value = (ushort)MCRFENLANIX.gnRXEquPreset[3];
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// Copies all seven custom EQ bands of receiver 1 in a single event. Unlike the other
        /// groups, each receiver has its own source array (gnRX1EQCustom through gnRX4EQCustom)
        /// rather than one shared array indexed by receiver.
        /// </summary>
        public void FENLANIX_RX1EQLEVELS(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            // band is a ushort declared before the try block. Its range 0..6 fits easily, so the
            // loop cannot overflow it.
            ushort band = 0;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 889;
                // The inclusive bound gives seven passes, with band running 0 through 6. Changing
                // it requires the source array to hold index bound and the output array to hold
                // index bound+1.
                for (band = 0; band <= 6; band++)
                {
                    __context__.SourceCodeLine = 891;
                    // The source is zero-based and the output is one-based. Band 0 goes to
                    // RX1_EQ_LEVEL_FB[1], and band 6 goes to RX1_EQ_LEVEL_FB[7].
                    RX1_EQ_LEVEL_FB[band + 1].Value = (ushort)MCRFENLANIX.gnRX1EQCustom[band];
                    __context__.SourceCodeLine = 889;
                }
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// Receiver 2 uses the same seven-band copy from gnRX2EQCustom. Any change to the band
        /// count must be made in all four EQ handlers.
        /// </summary>
        public void FENLANIX_RX2EQLEVELS(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            ushort band = 0;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 897;
                for (band = 0; band <= 6; band++)
                {
                    __context__.SourceCodeLine = 899;
                    RX2_EQ_LEVEL_FB[band + 1].Value = (ushort)MCRFENLANIX.gnRX2EQCustom[band];
                    __context__.SourceCodeLine = 897;
                }
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// Receiver 3 copies gnRX3EQCustom into RX3_EQ_LEVEL_FB[1..7].
        /// </summary>
        public void FENLANIX_RX3EQLEVELS(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            ushort band = 0;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 905;
                for (band = 0; band <= 6; band++)
                {
                    __context__.SourceCodeLine = 907;
                    RX3_EQ_LEVEL_FB[band + 1].Value = (ushort)MCRFENLANIX.gnRX3EQCustom[band];
                    __context__.SourceCodeLine = 905;
                }
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// Receiver 4 copies gnRX4EQCustom into RX4_EQ_LEVEL_FB[1..7].
        /// </summary>
        public void FENLANIX_RX4EQLEVELS(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            ushort band = 0;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 913;
                for (band = 0; band <= 6; band++)
                {
                    __context__.SourceCodeLine = 915;
                    RX4_EQ_LEVEL_FB[band + 1].Value = (ushort)MCRFENLANIX.gnRX4EQCustom[band];
                    __context__.SourceCodeLine = 913;
                }
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// Error feedback is the only handler that passes text instead of a number. It copies
        /// OSCError into the ERRORS output with no cast or indexing.
        /// </summary>
        public void FENLANIX_OSCERROR(object __sender__, EventArgs E)
        {
            WelnoVan.EvvoDexClass sender = (WelnoVan.EvvoDexClass)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                // The context position is set twice in a row with nothing between; only the second
                // setting is in effect when UpdateValue runs.
                __context__.SourceCodeLine = 932;
                __context__.SourceCodeLine = 935;
                ((CrestronString)ERRORS).UpdateValue(MCRFENLANIX.OSCError);
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// Startup entry point. Each step runs in order, and an exception in any step skips the
        /// remaining steps.
        /// </summary>
        public override object FunctionMain(object __obj__)
        {
            try
            {
                try
                {
                    SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                    __context__.SourceCodeLine = 945;
                    // INIT runs only after WaitForInitializationComplete returns, so it follows
                    // the base class's initialization.
                    base.WaitForInitializationComplete();
                    __context__.SourceCodeLine = 946;
                    INIT(__context__);
                    __context__.SourceCodeLine = 947;
                    // Both values are set after INIT, so whatever INIT leaves in GNPROCESSBUFFER
                    // is overwritten with 0. ISCOMMUNICATING also starts low regardless of INIT.
                    GNPROCESSBUFFER = 0;
                    __context__.SourceCodeLine = 948;
                    ISCOMMUNICATING.Value = 0;
                }
                catch (Exception e)
                {
                    // A startup exception is handed to ObjectCatchHandler instead of propagating
                    // out of FunctionMain. The outer finally still runs afterwards.
                    ObjectCatchHandler(e);
                }
            }
            finally
            {
                ObjectFinallyHandler();
            }
            // The argument is returned unchanged, whether startup succeeded or was interrupted by
            // a caught exception.
            return __obj__;
        }
    }
}
