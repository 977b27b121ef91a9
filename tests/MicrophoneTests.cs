/*
 * Tests the ceiling microphone library class by name through the shared host. Commands are method
 * names such as SetAudioMuteSwitch followed by their arguments. Values are the class's fields,
 * checked with Expect or as report lines made of the class, the field, an equals sign and the
 * value. Changes pushed from the simulated microphone check feedback, and Rig.Ask queries the
 * simulator directly to see what the class sent to it.
 */
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>Jobs T1-T15: the ceiling microphone library class with the hub and the simulated microphone.</summary>
    public class MicrophoneTests
    {
        /// <summary>
        /// Class name; every command and lookup starts with it.
        /// </summary>
        private const string M = "FenlanixTCC2Class";
        private readonly Example.Host host = Rig.Host;

        [Fact]
        public void T1_IdentityNameLocationPosition()
        {
            Rig.ExpectReport(M + " gsDeviceName = Ceiling 1");
            Rig.Expect(M, "gsDeviceIdentityProduct", "TCC2");
            Rig.Expect(M, "gsDeviceIdentityVersion", "1.8.0");
            Rig.Expect(M, "gsDeviceIdentitySerial", "1618033988");
            Rig.Expect(M, "gsDeviceLocation", "Board room");
            Rig.Expect(M, "gsDevicePosition", "Above table");
        }

        [Fact]
        public void T2_Identify()
        {
            Rig.Expect(M, "gnDeviceIdentify", "0");
            // SetIdentify takes no argument, and the change is checked by its report line.
            host.Command(M + " SetIdentify");
            Rig.ExpectReport(M + " gnDeviceIdentify = 1");
        }

        [Fact]
        public void T3_T4_MuteAndVoiceLift()
        {
            Rig.Expect(M, "nCommunicating", "1");
            host.Command(M + " SetAudioMuteSwitch 1");
            Rig.Expect(M, "gnAudioMute", "1");
            host.Command(M + " SetAudioMuteSwitch 0");
            Rig.Expect(M, "gnAudioMute", "0");
            host.Command(M + " SetTruVoiceLiftSwitch 1");
            Rig.Expect(M, "gnAudioVoiceLift", "1");
            host.Command(M + " SetTruVoiceLiftSwitch 0");
            Rig.Expect(M, "gnAudioVoiceLift", "0");
        }

        [Fact]
        public void T5_PriorityZone()
        {
            Rig.Expect(M, "nCommunicating", "1");
            host.Command(M + " SetPriorityZone 1");
            // The priority zone is reported as a bracketed list, even with a single entry.
            Rig.ExpectReport(M + " gnAudioPriorityZone = [1]");
            host.Command(M + " SetPriorityZone 0");
            Rig.Expect(M, "gnAudioPriorityZone", "[0]");
        }

        [Fact]
        public void T6_ExclusionZonesWithinTheirChannels()
        {
            Rig.Expect(M, "gnExclusionZones", "[0,0,0,0,0]");
            // Zone 6 lies outside the five channels and must change nothing; zones count from 1,
            // so zone 5 is the last entry and zone 1 the first.
            host.Command(M + " SetExclusionZone 6 1");
            host.Command(M + " SetExclusionZone 5 1");
            Rig.Expect(M, "gnExclusionZones", "[0,0,0,0,1]");
            host.Command(M + " SetExclusionZone 1 1");
            Rig.Expect(M, "gnExclusionZones", "[1,0,0,0,1]");
            host.Command(M + " SetExclusionZone 5 0");
            host.Command(M + " SetExclusionZone 1 0");
            Rig.Expect(M, "gnExclusionZones", "[0,0,0,0,0]");
        }

        [Fact]
        public void T7_T8_EqualizerPresetAndLevels()
        {
            Rig.Expect(M, "gnAudioEquPreset", "1");
            host.Command(M + " SetAudioEqu 2");
            Rig.Expect(M, "gnAudioEquPreset", "2");
            // Preset 9 is out of range and is expected to read back as 1.
            host.Command(M + " SetAudioEqu 9");
            Rig.Expect(M, "gnAudioEquPreset", "1");
            // Band 3 set to 5 becomes the third of seven entries.
            host.Command(M + " SetAudioEQLevel 3 5");
            Rig.ExpectReport(M + " gnAudioEQCustom = [0,0,5,0,0,0,0]");
        }

        [Fact]
        public void T9_AudioResetReachesTheDevice()
        {
            Rig.Expect(M, "nCommunicating", "1");
            host.Command(M + " SetAudioReset");
            // After the reset command is flushed, the test asks the simulator itself for device
            // restore, so the check is on what reached the device rather than on class feedback.
            Rig.Flush(M, Rig.MicrophoneDevice, "PassThru", "gsReceiveBuffer");
            Assert.Equal("{\"device\":{\"restore\":\"AUDIO_DEFAULTS\"}}", Rig.Ask(Rig.Microphone, "{\"device\":{\"restore\":null}}"));
        }

        [Fact]
        public void T10_AttenuationAndSourceDetection()
        {
            Rig.Expect(M, "gnAudioAttenuation", "-6");
            Rig.Expect(M, "gsAudioSourceDetection", "MEDIUM");
            // Both values change in one push; the second is checked from its report line.
            Rig.MicrophoneDevice.Change("{\"audio\":{\"out1\":{\"attenuation\":-12},\"source_detection\":{\"threshold\":\"HIGH\"}}}");
            Rig.Expect(M, "gnAudioAttenuation", "-12");
            Rig.ExpectReport(M + " gsAudioSourceDetection = HIGH");
        }

        [Fact]
        public void T11_T12_LedBrightnessAndColours()
        {
            Rig.Expect(M, "gnLEDCustomColor", "3");
            Rig.Expect(M, "gnLEDMicOnColor", "2");
            Rig.Expect(M, "gnLEDMicMuteColor", "4");
            host.Command(M + " SetLEDBrigtness 5");
            Rig.Expect(M, "gnLEDBrightness", "5");
            host.Command(M + " SetLEDCustomColor 7");
            Rig.Expect(M, "gnLEDCustomColor", "7");
            host.Command(M + " SetLEDMicOnColor 8");
            Rig.Expect(M, "gnLEDMicOnColor", "8");
            // Colours 7 and 8 are taken as sent, but 9 for the mute colour is expected as 1.
            host.Command(M + " SetLEDMicMuteColor 9");
            Rig.Expect(M, "gnLEDMicMuteColor", "1");
            host.Command(M + " SetLEDCustomColorSwitch 1");
            Rig.ExpectReport(M + " gnLEDCustomColorActive = 1");
        }

        [Fact]
        public void T13_PositionTrackingStartsAndStops()
        {
            Rig.Expect(M, "nCommunicating", "1");
            host.Command(M + " SetElevationTracking 1");
            Rig.Expect(M, "gnBeamElevation", "45");
            host.Command(M + " SetAzimuthTracking 1");
            Rig.Expect(M, "gnBeamAzimuth", "90");
            Rig.MicrophoneDevice.Change("{\"m\":{\"beam\":{\"elevation\":30,\"azimuth\":120}}}");
            Rig.Expect(M, "gnBeamElevation", "30");
            Rig.Expect(M, "gnBeamAzimuth", "120");
            host.Command(M + " SetElevationTracking 0");
            host.Command(M + " SetAzimuthTracking 0");
            // With tracking off and traffic flushed, the device goes back to its starting 45 and
            // 90; the class must keep 30 and 120, and the simulator is left as it began.
            Rig.Flush(M, Rig.MicrophoneDevice, "PassThru", "gsReceiveBuffer");
            Rig.MicrophoneDevice.Change("{\"m\":{\"beam\":{\"elevation\":45,\"azimuth\":90}}}");
            Thread.Sleep(1000);
            Assert.Equal("30", host.Get(M, "gnBeamElevation"));
            Assert.Equal("120", host.Get(M, "gnBeamAzimuth"));
        }

        [Fact]
        public void T14_LevelTrackingStartsAndStops()
        {
            Rig.Expect(M, "nCommunicating", "1");
            host.Command(M + " SetAudioLevelTracking 1");
            Rig.Expect(M, "gnAudioOut1LevelDb", "-40");
            Rig.MicrophoneDevice.Change("{\"m\":{\"in1\":{\"peak\":-30}}}");
            Rig.Expect(M, "gnAudioOut1LevelDb", "-30");
            host.Command(M + " SetAudioLevelTracking 0");
            // Same check for the level: the device returns to -40, and the class must keep -30.
            Rig.Flush(M, Rig.MicrophoneDevice, "PassThru", "gsReceiveBuffer");
            Rig.MicrophoneDevice.Change("{\"m\":{\"in1\":{\"peak\":-40}}}");
            Thread.Sleep(1000);
            Assert.Equal("-30", host.Get(M, "gnAudioOut1LevelDb"));
        }

        [Fact]
        public void T15_PassThroughCommunicatingAndErrors()
        {
            Rig.Expect(M, "nCommunicating", "1");
            Rig.Flush(M, Rig.MicrophoneDevice, "PassThru", "gsReceiveBuffer");
            string request = "{\"osc\":{\"state\":{\"subscribe\":[{\"#\":{\"lifetime\":3600},\"audio\":{\"gain\":null}}]}}}";
            host.Command(M + " PassThru " + request);
            Rig.Expect(M, "OSCError", "Error #404 for command " + request);
            // The error text is the code followed by the path words, with underscores as spaces,
            // so voice_lift becomes voice lift.
            Rig.SendFrom(Rig.Microphone, "{\"osc\":{\"error\":[{\"audio\":{\"voice_lift\":{\"active\":[507]}}}]}}");
            Rig.Expect(M, "OSCError", "507audio voice lift active");
            Rig.SendFrom(Rig.Microphone, "{\"osc\":{\"error\":[{\"m\":{\"in1\":{\"peak\":[508]}}}]}}");
            Rig.Expect(M, "OSCError", "508m in1 peak");
        }
    }
}
