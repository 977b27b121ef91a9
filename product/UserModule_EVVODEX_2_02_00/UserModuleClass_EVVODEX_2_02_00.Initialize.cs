/*
 * Builds every signal this module exposes to the control program, then attaches the methods that
 * react when inputs change. The order matters: the two ASCII buffers and the NVRAM wrapper come
 * first, then each digital, analog and string input or output is constructed and added to its list
 * under the same index it was given. Handlers are attached only after all signals exist, because
 * each registration dereferences a field assigned earlier in the method. Finally NVRAM attributes
 * are populated and the wrapper is published to NVRAM. The lists share a numbering plan: analog
 * inputs step around index 5, which the one string input takes, and string output numbers carry on
 * where analog output numbers stop.
 */
using Crestron.Logos.SplusObjects;

namespace UserModule_EVVODEX_2_02_00
{
    public partial class UserModuleClass_EVVODEX_2_02_00 : SplusObject
    {
        /// <summary>
        /// Assigns every signal field and list entry the module uses; any field touched in the
        /// registration section must already be assigned above it, or the Add call on its event
        /// would run against a null reference.
        /// </summary>
        public override void  LogosSplusInitialize()
        {
            // The wrapper is created before anything else but only copied into NVRAM on the last
            // line, after PopulateCustomAttributeList has run on it.
            _SplusNVRAM = new SplusNVRAM(this);
            // Both buffers are ASCII CrestronStrings with a capacity of 1024 characters, tied to
            // this instance through the this argument; they are plain fields, not signals, so no
            // list receives them.
            GSRECEIVEBUFFER = new CrestronString(CrestronStringEncoding.eEncodingASCII, 1024, this);
            // Has the same encoding and 1024 capacity as the receive buffer, but the two sizes are
            // separate literals, so changing one leaves the other as it was.
            GSSENDBUFFER = new CrestronString(CrestronStringEncoding.eEncodingASCII, 1024, this);

            // Digital inputs run from 0 to 53 with no gaps, and each one is added to
            // m_DigitalInputList under the same number passed to its constructor, so a list key
            // and its signal's index always match in this block.
            SUBSCRIBE = new DigitalInput(0, this);
            // SUBSCRIBE is the one digital input before the receiver blocks; in the registration
            // section it gets both a push and a release handler.
            m_DigitalInputList.Add( 0, SUBSCRIBE );

            // Receiver 1's block holds thirteen inputs at 1 to 13, and each later block repeats
            // the same thirteen names in the same order, 13 higher: RX2 at 14 to 26, RX3 at 27 to
            // 39, RX4 at 40 to 52. For example, RX3_LED_ON is 35, which is RX1_LED_ON's 9 plus 2 ×
            // 13.
            RX1_IDENTIFY = new DigitalInput(1, this);
            m_DigitalInputList.Add( 1, RX1_IDENTIFY );

            RX1_PAIR = new DigitalInput(2, this);
            m_DigitalInputList.Add( 2, RX1_PAIR );

            // On, off and toggle each have their own input, and all three are registered for push
            // only, so their releases trigger no code here.
            RX1_MUTE_STATE_ON = new DigitalInput(3, this);
            m_DigitalInputList.Add( 3, RX1_MUTE_STATE_ON );

            RX1_MUTE_STATE_OFF = new DigitalInput(4, this);
            m_DigitalInputList.Add( 4, RX1_MUTE_STATE_OFF );

            RX1_MUTE_STATE_TOGGLE = new DigitalInput(5, this);
            m_DigitalInputList.Add( 5, RX1_MUTE_STATE_TOGGLE );

            RX1_LOW_CUT_ON = new DigitalInput(6, this);
            m_DigitalInputList.Add( 6, RX1_LOW_CUT_ON );

            RX1_LOW_CUT_OFF = new DigitalInput(7, this);
            m_DigitalInputList.Add( 7, RX1_LOW_CUT_OFF );

            RX1_LOW_CUT_TOGGLE = new DigitalInput(8, this);
            m_DigitalInputList.Add( 8, RX1_LOW_CUT_TOGGLE );

            RX1_LED_ON = new DigitalInput(9, this);
            m_DigitalInputList.Add( 9, RX1_LED_ON );

            RX1_LED_OFF = new DigitalInput(10, this);
            m_DigitalInputList.Add( 10, RX1_LED_OFF );

            RX1_LED_TOGGLE = new DigitalInput(11, this);
            m_DigitalInputList.Add( 11, RX1_LED_TOGGLE );

            // The two tracking inputs close each receiver block, and they are the only receiver
            // inputs registered for release as well as push.
            RX1_AUDIO_LEVEL_TRACKING = new DigitalInput(12, this);
            m_DigitalInputList.Add( 12, RX1_AUDIO_LEVEL_TRACKING );

            RX1_BATTERY_LIFETIME_TRACKING = new DigitalInput(13, this);
            m_DigitalInputList.Add( 13, RX1_BATTERY_LIFETIME_TRACKING );

            // Receiver 2's block starts at 14, one block of 13 past receiver 1's start at 1.
            RX2_IDENTIFY = new DigitalInput(14, this);
            m_DigitalInputList.Add( 14, RX2_IDENTIFY );

            RX2_PAIR = new DigitalInput(15, this);
            m_DigitalInputList.Add( 15, RX2_PAIR );

            RX2_MUTE_STATE_ON = new DigitalInput(16, this);
            m_DigitalInputList.Add( 16, RX2_MUTE_STATE_ON );

            RX2_MUTE_STATE_OFF = new DigitalInput(17, this);
            m_DigitalInputList.Add( 17, RX2_MUTE_STATE_OFF );

            RX2_MUTE_STATE_TOGGLE = new DigitalInput(18, this);
            m_DigitalInputList.Add( 18, RX2_MUTE_STATE_TOGGLE );

            RX2_LOW_CUT_ON = new DigitalInput(19, this);
            m_DigitalInputList.Add( 19, RX2_LOW_CUT_ON );

            RX2_LOW_CUT_OFF = new DigitalInput(20, this);
            m_DigitalInputList.Add( 20, RX2_LOW_CUT_OFF );

            RX2_LOW_CUT_TOGGLE = new DigitalInput(21, this);
            m_DigitalInputList.Add( 21, RX2_LOW_CUT_TOGGLE );

            RX2_LED_ON = new DigitalInput(22, this);
            m_DigitalInputList.Add( 22, RX2_LED_ON );

            RX2_LED_OFF = new DigitalInput(23, this);
            m_DigitalInputList.Add( 23, RX2_LED_OFF );

            RX2_LED_TOGGLE = new DigitalInput(24, this);
            m_DigitalInputList.Add( 24, RX2_LED_TOGGLE );

            RX2_AUDIO_LEVEL_TRACKING = new DigitalInput(25, this);
            m_DigitalInputList.Add( 25, RX2_AUDIO_LEVEL_TRACKING );

            RX2_BATTERY_LIFETIME_TRACKING = new DigitalInput(26, this);
            m_DigitalInputList.Add( 26, RX2_BATTERY_LIFETIME_TRACKING );

            // Receiver 3's block starts at 27 = 1 + 2 × 13.
            RX3_IDENTIFY = new DigitalInput(27, this);
            m_DigitalInputList.Add( 27, RX3_IDENTIFY );

            RX3_PAIR = new DigitalInput(28, this);
            m_DigitalInputList.Add( 28, RX3_PAIR );

            RX3_MUTE_STATE_ON = new DigitalInput(29, this);
            m_DigitalInputList.Add( 29, RX3_MUTE_STATE_ON );

            RX3_MUTE_STATE_OFF = new DigitalInput(30, this);
            m_DigitalInputList.Add( 30, RX3_MUTE_STATE_OFF );

            RX3_MUTE_STATE_TOGGLE = new DigitalInput(31, this);
            m_DigitalInputList.Add( 31, RX3_MUTE_STATE_TOGGLE );

            RX3_LOW_CUT_ON = new DigitalInput(32, this);
            m_DigitalInputList.Add( 32, RX3_LOW_CUT_ON );

            RX3_LOW_CUT_OFF = new DigitalInput(33, this);
            m_DigitalInputList.Add( 33, RX3_LOW_CUT_OFF );

            RX3_LOW_CUT_TOGGLE = new DigitalInput(34, this);
            m_DigitalInputList.Add( 34, RX3_LOW_CUT_TOGGLE );

            RX3_LED_ON = new DigitalInput(35, this);
            m_DigitalInputList.Add( 35, RX3_LED_ON );

            RX3_LED_OFF = new DigitalInput(36, this);
            m_DigitalInputList.Add( 36, RX3_LED_OFF );

            RX3_LED_TOGGLE = new DigitalInput(37, this);
            m_DigitalInputList.Add( 37, RX3_LED_TOGGLE );

            RX3_AUDIO_LEVEL_TRACKING = new DigitalInput(38, this);
            m_DigitalInputList.Add( 38, RX3_AUDIO_LEVEL_TRACKING );

            RX3_BATTERY_LIFETIME_TRACKING = new DigitalInput(39, this);
            m_DigitalInputList.Add( 39, RX3_BATTERY_LIFETIME_TRACKING );

            // Receiver 4's block starts at 40 = 1 + 3 × 13 and ends at 52.
            RX4_IDENTIFY = new DigitalInput(40, this);
            m_DigitalInputList.Add( 40, RX4_IDENTIFY );

            RX4_PAIR = new DigitalInput(41, this);
            m_DigitalInputList.Add( 41, RX4_PAIR );

            RX4_MUTE_STATE_ON = new DigitalInput(42, this);
            m_DigitalInputList.Add( 42, RX4_MUTE_STATE_ON );

            RX4_MUTE_STATE_OFF = new DigitalInput(43, this);
            m_DigitalInputList.Add( 43, RX4_MUTE_STATE_OFF );

            RX4_MUTE_STATE_TOGGLE = new DigitalInput(44, this);
            m_DigitalInputList.Add( 44, RX4_MUTE_STATE_TOGGLE );

            RX4_LOW_CUT_ON = new DigitalInput(45, this);
            m_DigitalInputList.Add( 45, RX4_LOW_CUT_ON );

            RX4_LOW_CUT_OFF = new DigitalInput(46, this);
            m_DigitalInputList.Add( 46, RX4_LOW_CUT_OFF );

            RX4_LOW_CUT_TOGGLE = new DigitalInput(47, this);
            m_DigitalInputList.Add( 47, RX4_LOW_CUT_TOGGLE );

            RX4_LED_ON = new DigitalInput(48, this);
            m_DigitalInputList.Add( 48, RX4_LED_ON );

            RX4_LED_OFF = new DigitalInput(49, this);
            m_DigitalInputList.Add( 49, RX4_LED_OFF );

            RX4_LED_TOGGLE = new DigitalInput(50, this);
            m_DigitalInputList.Add( 50, RX4_LED_TOGGLE );

            RX4_AUDIO_LEVEL_TRACKING = new DigitalInput(51, this);
            m_DigitalInputList.Add( 51, RX4_AUDIO_LEVEL_TRACKING );

            RX4_BATTERY_LIFETIME_TRACKING = new DigitalInput(52, this);
            m_DigitalInputList.Add( 52, RX4_BATTERY_LIFETIME_TRACKING );

            // The mixer tracking input at 53 is the last digital input and, like SUBSCRIBE, is
            // registered for both push and release.
            MIXER_AUDIO_LEVEL_TRACKING = new DigitalInput(53, this);
            m_DigitalInputList.Add( 53, MIXER_AUDIO_LEVEL_TRACKING );

            // Digital outputs run from 0 to 38, each keyed in m_DigitalOutputList by its
            // constructor index. Three device-wide outputs come first, then blocks of nine per
            // receiver: RX1 at 3 to 11, RX2 at 12 to 20, RX3 at 21 to 29, RX4 at 30 to 38. For
            // example, RX4_LOWCUT is 35 = RX1_LOWCUT's 8 + 3 × 9.
            ISCOMMUNICATING = new DigitalOutput(0, this);
            m_DigitalOutputList.Add( 0, ISCOMMUNICATING );

            DEVICE_VISUAL = new DigitalOutput(1, this);
            m_DigitalOutputList.Add( 1, DEVICE_VISUAL );

            MIXER_AUDIO_LEVEL_TRACKING_FB = new DigitalOutput(2, this);
            m_DigitalOutputList.Add( 2, MIXER_AUDIO_LEVEL_TRACKING_FB );

            // A receiver's output block has nine entries against thirteen in its input block, so
            // output numbers cannot be worked out from input numbers with a single offset.
            RX1_IDENTIFY_FB = new DigitalOutput(3, this);
            m_DigitalOutputList.Add( 3, RX1_IDENTIFY_FB );

            RX1_PAIR_FB = new DigitalOutput(4, this);
            m_DigitalOutputList.Add( 4, RX1_PAIR_FB );

            RX1_MUTE_STATE = new DigitalOutput(5, this);
            m_DigitalOutputList.Add( 5, RX1_MUTE_STATE );

            RX1_LED_STATE = new DigitalOutput(6, this);
            m_DigitalOutputList.Add( 6, RX1_LED_STATE );

            RX1_MUTE_MODE = new DigitalOutput(7, this);
            m_DigitalOutputList.Add( 7, RX1_MUTE_MODE );

            RX1_LOWCUT = new DigitalOutput(8, this);
            m_DigitalOutputList.Add( 8, RX1_LOWCUT );

            // TX1_ACTIVE sits inside receiver 1's output block, between RX1_LOWCUT and the two
            // tracking feedbacks, so transmitter outputs take part in the receiver block
            // numbering.
            TX1_ACTIVE = new DigitalOutput(9, this);
            m_DigitalOutputList.Add( 9, TX1_ACTIVE );

            RX1_AUDIO_LEVEL_TRACKING_FB = new DigitalOutput(10, this);
            m_DigitalOutputList.Add( 10, RX1_AUDIO_LEVEL_TRACKING_FB );

            RX1_BATTERY_LIFETIME_TRACKING_FB = new DigitalOutput(11, this);
            m_DigitalOutputList.Add( 11, RX1_BATTERY_LIFETIME_TRACKING_FB );

            // Receiver 2's output block starts at 12 = 3 + 9.
            RX2_IDENTIFY_FB = new DigitalOutput(12, this);
            m_DigitalOutputList.Add( 12, RX2_IDENTIFY_FB );

            RX2_PAIR_FB = new DigitalOutput(13, this);
            m_DigitalOutputList.Add( 13, RX2_PAIR_FB );

            RX2_MUTE_STATE = new DigitalOutput(14, this);
            m_DigitalOutputList.Add( 14, RX2_MUTE_STATE );

            RX2_LED_STATE = new DigitalOutput(15, this);
            m_DigitalOutputList.Add( 15, RX2_LED_STATE );

            RX2_MUTE_MODE = new DigitalOutput(16, this);
            m_DigitalOutputList.Add( 16, RX2_MUTE_MODE );

            RX2_LOWCUT = new DigitalOutput(17, this);
            m_DigitalOutputList.Add( 17, RX2_LOWCUT );

            TX2_ACTIVE = new DigitalOutput(18, this);
            m_DigitalOutputList.Add( 18, TX2_ACTIVE );

            RX2_AUDIO_LEVEL_TRACKING_FB = new DigitalOutput(19, this);
            m_DigitalOutputList.Add( 19, RX2_AUDIO_LEVEL_TRACKING_FB );

            RX2_BATTERY_LIFETIME_TRACKING_FB = new DigitalOutput(20, this);
            m_DigitalOutputList.Add( 20, RX2_BATTERY_LIFETIME_TRACKING_FB );

            // Receiver 3's output block starts at 21 = 3 + 2 × 9.
            RX3_IDENTIFY_FB = new DigitalOutput(21, this);
            m_DigitalOutputList.Add( 21, RX3_IDENTIFY_FB );

            RX3_PAIR_FB = new DigitalOutput(22, this);
            m_DigitalOutputList.Add( 22, RX3_PAIR_FB );

            RX3_MUTE_STATE = new DigitalOutput(23, this);
            m_DigitalOutputList.Add( 23, RX3_MUTE_STATE );

            RX3_LED_STATE = new DigitalOutput(24, this);
            m_DigitalOutputList.Add( 24, RX3_LED_STATE );

            RX3_MUTE_MODE = new DigitalOutput(25, this);
            m_DigitalOutputList.Add( 25, RX3_MUTE_MODE );

            RX3_LOWCUT = new DigitalOutput(26, this);
            m_DigitalOutputList.Add( 26, RX3_LOWCUT );

            TX3_ACTIVE = new DigitalOutput(27, this);
            m_DigitalOutputList.Add( 27, TX3_ACTIVE );

            RX3_AUDIO_LEVEL_TRACKING_FB = new DigitalOutput(28, this);
            m_DigitalOutputList.Add( 28, RX3_AUDIO_LEVEL_TRACKING_FB );

            RX3_BATTERY_LIFETIME_TRACKING_FB = new DigitalOutput(29, this);
            m_DigitalOutputList.Add( 29, RX3_BATTERY_LIFETIME_TRACKING_FB );

            // Receiver 4's output block starts at 30 = 3 + 3 × 9 and ends at 38.
            RX4_IDENTIFY_FB = new DigitalOutput(30, this);
            m_DigitalOutputList.Add( 30, RX4_IDENTIFY_FB );

            RX4_PAIR_FB = new DigitalOutput(31, this);
            m_DigitalOutputList.Add( 31, RX4_PAIR_FB );

            RX4_MUTE_STATE = new DigitalOutput(32, this);
            m_DigitalOutputList.Add( 32, RX4_MUTE_STATE );

            RX4_LED_STATE = new DigitalOutput(33, this);
            m_DigitalOutputList.Add( 33, RX4_LED_STATE );

            RX4_MUTE_MODE = new DigitalOutput(34, this);
            m_DigitalOutputList.Add( 34, RX4_MUTE_MODE );

            RX4_LOWCUT = new DigitalOutput(35, this);
            m_DigitalOutputList.Add( 35, RX4_LOWCUT );

            TX4_ACTIVE = new DigitalOutput(36, this);
            m_DigitalOutputList.Add( 36, TX4_ACTIVE );

            RX4_AUDIO_LEVEL_TRACKING_FB = new DigitalOutput(37, this);
            m_DigitalOutputList.Add( 37, RX4_AUDIO_LEVEL_TRACKING_FB );

            RX4_BATTERY_LIFETIME_TRACKING_FB = new DigitalOutput(38, this);
            m_DigitalOutputList.Add( 38, RX4_BATTERY_LIFETIME_TRACKING_FB );

            // Five single analog inputs take 0 to 4. Number 5 is skipped here, and it is the index
            // given to the string input PASS_THRU_IN further down; the equalizer arrays start at
            // 6.
            BRIGHTNESS = new AnalogInput(0, this);
            m_AnalogInputList.Add( 0, BRIGHTNESS );

            RX1_AUDIO_EQU_PRESET = new AnalogInput(1, this);
            m_AnalogInputList.Add( 1, RX1_AUDIO_EQU_PRESET );

            RX2_AUDIO_EQU_PRESET = new AnalogInput(2, this);
            m_AnalogInputList.Add( 2, RX2_AUDIO_EQU_PRESET );

            RX3_AUDIO_EQU_PRESET = new AnalogInput(3, this);
            m_AnalogInputList.Add( 3, RX3_AUDIO_EQU_PRESET );

            RX4_AUDIO_EQU_PRESET = new AnalogInput(4, this);
            m_AnalogInputList.Add( 4, RX4_AUDIO_EQU_PRESET );

            // The array holds seven elements reached one-based: the counter i runs 0 to 6 but
            // writes slot i + 1, so slots 1 to 7 are filled and the loop never writes slot 0. For
            // example, i = 0 puts RX1_EQ_LEVEL[1] at input 6, and i = 6 puts RX1_EQ_LEVEL[7] at
            // input 12.
            RX1_EQ_LEVEL = new InOutArray<AnalogInput>( 7, this );
            for( uint i = 0; i < 7; i++ )
            {
                // The first argument advances with each element, while the second stays 6, the
                // array's first index, for all seven elements.
                RX1_EQ_LEVEL[i+1] = new AnalogInput( 6 + i, 6, this );
                // The key is the same 6 + i as the constructor's first argument, so list entry 6 +
                // i is array slot i + 1.
                m_AnalogInputList.Add( 6 + i, RX1_EQ_LEVEL[i+1] );
            }

            // Receiver 2's seven bands take 13 to 19; 13 = 6 + 7, so the arrays sit back to back
            // with no gap.
            RX2_EQ_LEVEL = new InOutArray<AnalogInput>( 7, this );
            for( uint i = 0; i < 7; i++ )
            {
                RX2_EQ_LEVEL[i+1] = new AnalogInput( 13 + i, 13, this );
                m_AnalogInputList.Add( 13 + i, RX2_EQ_LEVEL[i+1] );
            }

            // Receiver 3's bands take 20 to 26, with 20 as the shared base argument.
            RX3_EQ_LEVEL = new InOutArray<AnalogInput>( 7, this );
            for( uint i = 0; i < 7; i++ )
            {
                RX3_EQ_LEVEL[i+1] = new AnalogInput( 20 + i, 20, this );
                m_AnalogInputList.Add( 20 + i, RX3_EQ_LEVEL[i+1] );
            }

            // Receiver 4's bands take 27 to 33, and 33 is the highest analog input number given
            // here.
            RX4_EQ_LEVEL = new InOutArray<AnalogInput>( 7, this );
            for( uint i = 0; i < 7; i++ )
            {
                RX4_EQ_LEVEL[i+1] = new AnalogInput( 27 + i, 27, this );
                m_AnalogInputList.Add( 27 + i, RX4_EQ_LEVEL[i+1] );
            }

            // Analog outputs run from 0 to 30. Three device-wide outputs come first, then blocks
            // of seven per receiver: RX1 at 3 to 9, RX2 at 10 to 16, RX3 at 17 to 23, RX4 at 24 to
            // 30. For example, TX3_DEVICE_TYPE is 23 = TX1_DEVICE_TYPE's 9 + 2 × 7.
            MIXER_LEVEL_OUT_DB = new AnalogOutput(0, this);
            m_AnalogOutputList.Add( 0, MIXER_LEVEL_OUT_DB );

            DEVICE_PORTS = new AnalogOutput(1, this);
            m_AnalogOutputList.Add( 1, DEVICE_PORTS );

            BRIGHTNESS_FB = new AnalogOutput(2, this);
            m_AnalogOutputList.Add( 2, BRIGHTNESS_FB );

            RX1_AUDIO_LEVELDB = new AnalogOutput(3, this);
            m_AnalogOutputList.Add( 3, RX1_AUDIO_LEVELDB );

            RX1_AUDIO_EQU_PRESET_FB = new AnalogOutput(4, this);
            m_AnalogOutputList.Add( 4, RX1_AUDIO_EQU_PRESET_FB );

            RX1_RF_QUALITY = new AnalogOutput(5, this);
            m_AnalogOutputList.Add( 5, RX1_RF_QUALITY );

            // The transmitter battery and type outputs are part of receiver 1's block of seven,
            // just as TX1_ACTIVE is among the digital outputs.
            TX1_BATTERY_BARS = new AnalogOutput(6, this);
            m_AnalogOutputList.Add( 6, TX1_BATTERY_BARS );

            TX1_BATTERY_GAUGE = new AnalogOutput(7, this);
            m_AnalogOutputList.Add( 7, TX1_BATTERY_GAUGE );

            TX1_BATTERY_LIFETIME = new AnalogOutput(8, this);
            m_AnalogOutputList.Add( 8, TX1_BATTERY_LIFETIME );

            TX1_DEVICE_TYPE = new AnalogOutput(9, this);
            m_AnalogOutputList.Add( 9, TX1_DEVICE_TYPE );

            // Receiver 2's analog output block starts at 10 = 3 + 7.
            RX2_AUDIO_LEVELDB = new AnalogOutput(10, this);
            m_AnalogOutputList.Add( 10, RX2_AUDIO_LEVELDB );

            RX2_AUDIO_EQU_PRESET_FB = new AnalogOutput(11, this);
            m_AnalogOutputList.Add( 11, RX2_AUDIO_EQU_PRESET_FB );

            RX2_RF_QUALITY = new AnalogOutput(12, this);
            m_AnalogOutputList.Add( 12, RX2_RF_QUALITY );

            TX2_BATTERY_BARS = new AnalogOutput(13, this);
            m_AnalogOutputList.Add( 13, TX2_BATTERY_BARS );

            TX2_BATTERY_GAUGE = new AnalogOutput(14, this);
            m_AnalogOutputList.Add( 14, TX2_BATTERY_GAUGE );

            TX2_BATTERY_LIFETIME = new AnalogOutput(15, this);
            m_AnalogOutputList.Add( 15, TX2_BATTERY_LIFETIME );

            TX2_DEVICE_TYPE = new AnalogOutput(16, this);
            m_AnalogOutputList.Add( 16, TX2_DEVICE_TYPE );

            // Receiver 3's analog output block starts at 17 = 3 + 2 × 7.
            RX3_AUDIO_LEVELDB = new AnalogOutput(17, this);
            m_AnalogOutputList.Add( 17, RX3_AUDIO_LEVELDB );

            RX3_AUDIO_EQU_PRESET_FB = new AnalogOutput(18, this);
            m_AnalogOutputList.Add( 18, RX3_AUDIO_EQU_PRESET_FB );

            RX3_RF_QUALITY = new AnalogOutput(19, this);
            m_AnalogOutputList.Add( 19, RX3_RF_QUALITY );

            TX3_BATTERY_BARS = new AnalogOutput(20, this);
            m_AnalogOutputList.Add( 20, TX3_BATTERY_BARS );

            TX3_BATTERY_GAUGE = new AnalogOutput(21, this);
            m_AnalogOutputList.Add( 21, TX3_BATTERY_GAUGE );

            TX3_BATTERY_LIFETIME = new AnalogOutput(22, this);
            m_AnalogOutputList.Add( 22, TX3_BATTERY_LIFETIME );

            TX3_DEVICE_TYPE = new AnalogOutput(23, this);
            m_AnalogOutputList.Add( 23, TX3_DEVICE_TYPE );

            // Receiver 4's analog output block starts at 24 = 3 + 3 × 7 and ends at 30.
            RX4_AUDIO_LEVELDB = new AnalogOutput(24, this);
            m_AnalogOutputList.Add( 24, RX4_AUDIO_LEVELDB );

            RX4_AUDIO_EQU_PRESET_FB = new AnalogOutput(25, this);
            m_AnalogOutputList.Add( 25, RX4_AUDIO_EQU_PRESET_FB );

            RX4_RF_QUALITY = new AnalogOutput(26, this);
            m_AnalogOutputList.Add( 26, RX4_RF_QUALITY );

            TX4_BATTERY_BARS = new AnalogOutput(27, this);
            m_AnalogOutputList.Add( 27, TX4_BATTERY_BARS );

            TX4_BATTERY_GAUGE = new AnalogOutput(28, this);
            m_AnalogOutputList.Add( 28, TX4_BATTERY_GAUGE );

            TX4_BATTERY_LIFETIME = new AnalogOutput(29, this);
            m_AnalogOutputList.Add( 29, TX4_BATTERY_LIFETIME );

            TX4_DEVICE_TYPE = new AnalogOutput(30, this);
            m_AnalogOutputList.Add( 30, TX4_DEVICE_TYPE );

            // The feedback arrays do not use literals like the input arrays do. Slot i + 1 is
            // numbered RX1_EQ_LEVEL_FB__AnalogSerialOutput__ + i, and no base-index argument is
            // passed, so changing that constant moves all seven slots together.
            RX1_EQ_LEVEL_FB = new InOutArray<AnalogOutput>( 7, this );
            for( uint i = 0; i < 7; i++ )
            {
                // Construction and the list key use the same expression, so each slot's signal
                // number and list key stay equal even when the constant changes.
                RX1_EQ_LEVEL_FB[i+1] = new AnalogOutput( RX1_EQ_LEVEL_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( RX1_EQ_LEVEL_FB__AnalogSerialOutput__ + i, RX1_EQ_LEVEL_FB[i+1] );
            }

            // Each feedback array reads its own constant, and no loop derives one array's numbers
            // from another's, so only the constants' values keep the four ranges from overlapping.
            RX2_EQ_LEVEL_FB = new InOutArray<AnalogOutput>( 7, this );
            for( uint i = 0; i < 7; i++ )
            {
                RX2_EQ_LEVEL_FB[i+1] = new AnalogOutput( RX2_EQ_LEVEL_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( RX2_EQ_LEVEL_FB__AnalogSerialOutput__ + i, RX2_EQ_LEVEL_FB[i+1] );
            }

            RX3_EQ_LEVEL_FB = new InOutArray<AnalogOutput>( 7, this );
            for( uint i = 0; i < 7; i++ )
            {
                RX3_EQ_LEVEL_FB[i+1] = new AnalogOutput( RX3_EQ_LEVEL_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( RX3_EQ_LEVEL_FB__AnalogSerialOutput__ + i, RX3_EQ_LEVEL_FB[i+1] );
            }

            RX4_EQ_LEVEL_FB = new InOutArray<AnalogOutput>( 7, this );
            for( uint i = 0; i < 7; i++ )
            {
                RX4_EQ_LEVEL_FB[i+1] = new AnalogOutput( RX4_EQ_LEVEL_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( RX4_EQ_LEVEL_FB__AnalogSerialOutput__ + i, RX4_EQ_LEVEL_FB[i+1] );
            }

            // PASS_THRU_IN is the only string input. It is created at index 5 with 256 passed as
            // its size and is added to m_StringInputList under that same 5.
            PASS_THRU_IN = new StringInput( 5, 256, this );
            m_StringInputList.Add( 5, PASS_THRU_IN );

            // String outputs continue after the last analog output, 30: eight device-wide strings
            // take 31 to 38, then four per receiver follow, with RX1 at 39 to 42, RX2 at 43 to 46,
            // RX3 at 47 to 50, and RX4 starting at 51.
            DEVICE_NAME = new StringOutput(31, this);
            m_StringOutputList.Add( 31, DEVICE_NAME );

            DEVICE_LOCATION = new StringOutput(32, this);
            m_StringOutputList.Add( 32, DEVICE_LOCATION );

            DEVICE_POSITION = new StringOutput(33, this);
            m_StringOutputList.Add( 33, DEVICE_POSITION );

            DEVICE_IDENTITY_PRODUCT = new StringOutput(34, this);
            m_StringOutputList.Add( 34, DEVICE_IDENTITY_PRODUCT );

            DEVICE_SERIAL_NUMBER = new StringOutput(35, this);
            m_StringOutputList.Add( 35, DEVICE_SERIAL_NUMBER );

            DEVICE_FIRMWARE = new StringOutput(36, this);
            m_StringOutputList.Add( 36, DEVICE_FIRMWARE );

            WARNINGS = new StringOutput(37, this);
            m_StringOutputList.Add( 37, WARNINGS );

            ERRORS = new StringOutput(38, this);
            m_StringOutputList.Add( 38, ERRORS );

            // Each receiver's string block is name, state, warnings and transmitter AGC, in that
            // order. For example, RX3_NAME is 47 = RX1_NAME's 39 + 2 × 4.
            RX1_NAME = new StringOutput(39, this);
            m_StringOutputList.Add( 39, RX1_NAME );

            RX1_STATE = new StringOutput(40, this);
            m_StringOutputList.Add( 40, RX1_STATE );

            RX1_WARNINGS = new StringOutput(41, this);
            m_StringOutputList.Add( 41, RX1_WARNINGS );

            TX1_AGC = new StringOutput(42, this);
            m_StringOutputList.Add( 42, TX1_AGC );

            // Receiver 2's string block starts at 43 = 39 + 4.
            RX2_NAME = new StringOutput(43, this);
            m_StringOutputList.Add( 43, RX2_NAME );

            RX2_STATE = new StringOutput(44, this);
            m_StringOutputList.Add( 44, RX2_STATE );

            RX2_WARNINGS = new StringOutput(45, this);
            m_StringOutputList.Add( 45, RX2_WARNINGS );

            TX2_AGC = new StringOutput(46, this);
            m_StringOutputList.Add( 46, TX2_AGC );

            // Receiver 3's string block starts at 47 = 39 + 2 × 4.
            RX3_NAME = new StringOutput(47, this);
            m_StringOutputList.Add( 47, RX3_NAME );

            RX3_STATE = new StringOutput(48, this);
            m_StringOutputList.Add( 48, RX3_STATE );

            RX3_WARNINGS = new StringOutput(49, this);
            m_StringOutputList.Add( 49, RX3_WARNINGS );

            TX3_AGC = new StringOutput(50, this);
            m_StringOutputList.Add( 50, TX3_AGC );

            // Receiver 4's block begins with literals at 51 to 53, but its last entry, TX4_AGC, is
            // numbered by a constant.
            RX4_NAME = new StringOutput(51, this);
            m_StringOutputList.Add( 51, RX4_NAME );

            RX4_STATE = new StringOutput(52, this);
            m_StringOutputList.Add( 52, RX4_STATE );

            RX4_WARNINGS = new StringOutput(53, this);
            m_StringOutputList.Add( 53, RX4_WARNINGS );

            // The constructor and the list key both read TX4_AGC__AnalogSerialOutput__, so
            // changing that constant moves the signal and its key together.
            TX4_AGC = new StringOutput(TX4_AGC__AnalogSerialOutput__, this);
            m_StringOutputList.Add( TX4_AGC__AnalogSerialOutput__, TX4_AGC );

            // PASS_THRU_OUT is numbered the same way as TX4_AGC, by a constant used for both the
            // constructor and the list key.
            PASS_THRU_OUT = new StringOutput(PASS_THRU_OUT__AnalogSerialOutput__, this);
            m_StringOutputList.Add( PASS_THRU_OUT__AnalogSerialOutput__, PASS_THRU_OUT );

            // IPADDRESS is a string parameter at 10 in m_ParameterList, a list separate from the
            // input lists; no change handler is attached to it below.
            IPADDRESS = new StringParameter( 10, this);
            m_ParameterList.Add( 10, IPADDRESS );


            // From here on, each event Add wraps a method in an InputChangeHandlerWrapper whose
            // second argument is false in every case. The numeric suffixes run 0 to 73 in the
            // order handlers are attached. SUBSCRIBE gets separate methods for push and for
            // release.
            SUBSCRIBE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnPush_0, false ) );
            SUBSCRIBE.OnDigitalRelease.Add( new InputChangeHandlerWrapper( SUBSCRIBE_OnRelease_1, false ) );
            // BRIGHTNESS is attached to OnAnalogChange, so its method runs when the analog value
            // changes rather than on a push.
            BRIGHTNESS.OnAnalogChange.Add( new InputChangeHandlerWrapper( BRIGHTNESS_OnChange_2, false ) );
            // Receiver 1's handlers use suffixes 3 to 19: eleven push-only methods, one preset
            // change method, one method shared by the equalizer bands, and two push/release pairs
            // for tracking.
            RX1_IDENTIFY.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_IDENTIFY_OnPush_3, false ) );
            RX1_PAIR.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_PAIR_OnPush_4, false ) );
            RX1_MUTE_STATE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_MUTE_STATE_ON_OnPush_5, false ) );
            RX1_MUTE_STATE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_MUTE_STATE_OFF_OnPush_6, false ) );
            RX1_MUTE_STATE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_MUTE_STATE_TOGGLE_OnPush_7, false ) );
            RX1_LOW_CUT_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_LOW_CUT_ON_OnPush_8, false ) );
            RX1_LOW_CUT_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_LOW_CUT_OFF_OnPush_9, false ) );
            RX1_LOW_CUT_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_LOW_CUT_TOGGLE_OnPush_10, false ) );
            RX1_LED_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_LED_ON_OnPush_11, false ) );
            RX1_LED_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_LED_OFF_OnPush_12, false ) );
            RX1_LED_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_LED_TOGGLE_OnPush_13, false ) );
            // The preset input is the only single analog input per receiver with a change handler;
            // the device-wide BRIGHTNESS is the other single analog input that has one.
            RX1_AUDIO_EQU_PRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( RX1_AUDIO_EQU_PRESET_OnChange_14, false ) );
            // One method, RX1_EQ_LEVEL_OnChange_15, is attached to all seven slots 1 to 7, with a
            // new wrapper for each slot, so every band change on receiver 1 arrives at the same
            // method.
            for (uint i = 0; i < 7; i++)
                RX1_EQ_LEVEL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( RX1_EQ_LEVEL_OnChange_15, false ) );
            // Tracking gets different methods for push and release, so starting and stopping can
            // act differently.
            RX1_AUDIO_LEVEL_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_AUDIO_LEVEL_TRACKING_OnPush_16, false ) );
            RX1_AUDIO_LEVEL_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX1_AUDIO_LEVEL_TRACKING_OnRelease_17, false ) );
            RX1_BATTERY_LIFETIME_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX1_BATTERY_LIFETIME_TRACKING_OnPush_18, false ) );
            RX1_BATTERY_LIFETIME_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX1_BATTERY_LIFETIME_TRACKING_OnRelease_19, false ) );
            // Receiver 2 repeats receiver 1's pattern with suffixes 20 to 36. Each receiver spans
            // 17 suffixes: RX3 takes 37 to 53 and RX4 takes 54 to 70.
            RX2_IDENTIFY.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_IDENTIFY_OnPush_20, false ) );
            RX2_PAIR.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_PAIR_OnPush_21, false ) );
            RX2_MUTE_STATE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_MUTE_STATE_ON_OnPush_22, false ) );
            RX2_MUTE_STATE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_MUTE_STATE_OFF_OnPush_23, false ) );
            RX2_MUTE_STATE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_MUTE_STATE_TOGGLE_OnPush_24, false ) );
            RX2_LOW_CUT_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_LOW_CUT_ON_OnPush_25, false ) );
            RX2_LOW_CUT_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_LOW_CUT_OFF_OnPush_26, false ) );
            RX2_LOW_CUT_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_LOW_CUT_TOGGLE_OnPush_27, false ) );
            RX2_LED_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_LED_ON_OnPush_28, false ) );
            RX2_LED_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_LED_OFF_OnPush_29, false ) );
            RX2_LED_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_LED_TOGGLE_OnPush_30, false ) );
            RX2_AUDIO_EQU_PRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( RX2_AUDIO_EQU_PRESET_OnChange_31, false ) );
            // As with receiver 1, the seven band slots share one method, RX2_EQ_LEVEL_OnChange_32.
            for (uint i = 0; i < 7; i++)
                RX2_EQ_LEVEL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( RX2_EQ_LEVEL_OnChange_32, false ) );
            RX2_AUDIO_LEVEL_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_AUDIO_LEVEL_TRACKING_OnPush_33, false ) );
            RX2_AUDIO_LEVEL_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX2_AUDIO_LEVEL_TRACKING_OnRelease_34, false ) );
            RX2_BATTERY_LIFETIME_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX2_BATTERY_LIFETIME_TRACKING_OnPush_35, false ) );
            RX2_BATTERY_LIFETIME_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX2_BATTERY_LIFETIME_TRACKING_OnRelease_36, false ) );
            // Receiver 3's block starts at suffix 37 = 3 + 2 × 17.
            RX3_IDENTIFY.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_IDENTIFY_OnPush_37, false ) );
            RX3_PAIR.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_PAIR_OnPush_38, false ) );
            RX3_MUTE_STATE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_MUTE_STATE_ON_OnPush_39, false ) );
            RX3_MUTE_STATE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_MUTE_STATE_OFF_OnPush_40, false ) );
            RX3_MUTE_STATE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_MUTE_STATE_TOGGLE_OnPush_41, false ) );
            RX3_LOW_CUT_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_LOW_CUT_ON_OnPush_42, false ) );
            RX3_LOW_CUT_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_LOW_CUT_OFF_OnPush_43, false ) );
            RX3_LOW_CUT_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_LOW_CUT_TOGGLE_OnPush_44, false ) );
            RX3_LED_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_LED_ON_OnPush_45, false ) );
            RX3_LED_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_LED_OFF_OnPush_46, false ) );
            RX3_LED_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_LED_TOGGLE_OnPush_47, false ) );
            RX3_AUDIO_EQU_PRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( RX3_AUDIO_EQU_PRESET_OnChange_48, false ) );
            // Receiver 3's seven band slots share RX3_EQ_LEVEL_OnChange_49.
            for (uint i = 0; i < 7; i++)
                RX3_EQ_LEVEL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( RX3_EQ_LEVEL_OnChange_49, false ) );
            RX3_AUDIO_LEVEL_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_AUDIO_LEVEL_TRACKING_OnPush_50, false ) );
            RX3_AUDIO_LEVEL_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX3_AUDIO_LEVEL_TRACKING_OnRelease_51, false ) );
            RX3_BATTERY_LIFETIME_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX3_BATTERY_LIFETIME_TRACKING_OnPush_52, false ) );
            RX3_BATTERY_LIFETIME_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX3_BATTERY_LIFETIME_TRACKING_OnRelease_53, false ) );
            // Receiver 4's block starts at suffix 54 = 3 + 3 × 17 and ends at 70.
            RX4_IDENTIFY.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_IDENTIFY_OnPush_54, false ) );
            RX4_PAIR.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_PAIR_OnPush_55, false ) );
            RX4_MUTE_STATE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_MUTE_STATE_ON_OnPush_56, false ) );
            RX4_MUTE_STATE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_MUTE_STATE_OFF_OnPush_57, false ) );
            RX4_MUTE_STATE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_MUTE_STATE_TOGGLE_OnPush_58, false ) );
            RX4_LOW_CUT_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_LOW_CUT_ON_OnPush_59, false ) );
            RX4_LOW_CUT_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_LOW_CUT_OFF_OnPush_60, false ) );
            RX4_LOW_CUT_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_LOW_CUT_TOGGLE_OnPush_61, false ) );
            RX4_LED_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_LED_ON_OnPush_62, false ) );
            RX4_LED_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_LED_OFF_OnPush_63, false ) );
            RX4_LED_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_LED_TOGGLE_OnPush_64, false ) );
            RX4_AUDIO_EQU_PRESET.OnAnalogChange.Add( new InputChangeHandlerWrapper( RX4_AUDIO_EQU_PRESET_OnChange_65, false ) );
            // Receiver 4's seven band slots share RX4_EQ_LEVEL_OnChange_66.
            for (uint i = 0; i < 7; i++)
                RX4_EQ_LEVEL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( RX4_EQ_LEVEL_OnChange_66, false ) );
            RX4_AUDIO_LEVEL_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_AUDIO_LEVEL_TRACKING_OnPush_67, false ) );
            RX4_AUDIO_LEVEL_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX4_AUDIO_LEVEL_TRACKING_OnRelease_68, false ) );
            RX4_BATTERY_LIFETIME_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX4_BATTERY_LIFETIME_TRACKING_OnPush_69, false ) );
            RX4_BATTERY_LIFETIME_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( RX4_BATTERY_LIFETIME_TRACKING_OnRelease_70, false ) );
            // The mixer tracking pair takes suffixes 71 and 72, following the same push/release
            // pattern as the receiver tracking inputs.
            MIXER_AUDIO_LEVEL_TRACKING.OnDigitalPush.Add( new InputChangeHandlerWrapper( MIXER_AUDIO_LEVEL_TRACKING_OnPush_71, false ) );
            MIXER_AUDIO_LEVEL_TRACKING.OnDigitalRelease.Add( new InputChangeHandlerWrapper( MIXER_AUDIO_LEVEL_TRACKING_OnRelease_72, false ) );
            // OnSerialChange is used only for PASS_THRU_IN, and suffix 73 is the last registration
            // in the method.
            PASS_THRU_IN.OnSerialChange.Add( new InputChangeHandlerWrapper( PASS_THRU_IN_OnChange_73, false ) );
            // Runs after every signal and handler is in place, with true as its argument, and
            // before the wrapper is exposed through NVRAM.
            _SplusNVRAM.PopulateCustomAttributeList( true );

            // Publishing the wrapper last means NVRAM refers to it only once
            // PopulateCustomAttributeList has already been called on it.
            NVRAM = _SplusNVRAM;
        }
    }
}
