/*
 * Decodes one JSON feedback message from the device and turns it into updates of the class's
 * cached state fields, each followed by the matching change event. ProcessFeedback parses the text
 * and picks one top-level branch by key (osc, device, audio, m, rx1 to rx4, mates). It writes the
 * value into the shared gs/gn fields and then invokes the matching customSocket handler with empty
 * EventArgs, so the new value is passed only through the field. Under osc, an init notice leads to
 * SetSubscriptions, and error replies are sorted by the property path they carry and by a numeric
 * code. Anything unrecognised raises the generic receive event, and any exception is logged to
 * ErrorLog and not rethrown.
 */
using System;
using System.Linq;
using Crestron.SimplSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace WelnoVan
{

	public partial class EvvoDexClass
	{
		/// <summary>
		/// Entry point for one received message. sData must hold one complete JSON object:
		/// JObject.Parse throws on an array, a fragment or empty text, and the catch below logs
		/// that. Nothing is returned; each branch only writes fields and raises events. The
		/// top-level tests form one else-if chain, so only the first matching key is acted on. For
		/// example, {"device":{...},"audio":{...}} updates device data and ignores the audio part.
		/// </summary>
		public void ProcessFeedback(String sData)  
		{		
			// Every path below runs inside this try. A parse failure, an index into a missing key,
			// a failed cast or an Int16 overflow stops work on this message at that point. Fields
			// already written before the throw keep their new values, and events not yet raised
			// are skipped.
			try
			{
				
				// Indexing a JObject with an absent key returns null instead of throwing. All the
				// != null tests rely on that; only indexing further into such a null throws.
				JObject o = JObject.Parse(sData);
				
				#region OSC
				// osc messages are protocol replies rather than property values. They are either
				// an init notice or an error report. In an error report, the nesting of the first
				// error element names the property concerned, and the leaf array starts with a
				// code, e.g. {"osc":{"error":[{"device":{"name":[310]}}]}}.
				if (o["osc"] != null)
				{
					#region INIT
					// The presence of the init key is enough; its value is never read.
					if (o["osc"]["init"] != null)
					{
						// Sleep blocks the calling thread for 1000 ms before SetSubscriptions
						// runs, and nothing else in this method executes during that time.
						CrestronEnvironment.Sleep(1000);
						// Called again for every init notice, so a repeated init repeats the whole
						// call.
						this.SetSubscriptions();
					}
					#endregion
					#region ERROR				
					else if (o["osc"]["error"] != null )
					{		
						#region DEVICE
						// Only error[0] is inspected, so further entries in the same error array
						// are ignored. Its key selects the family, tested in this order: device,
						// audio, m, rx1 to rx4, mates, then an osc state subscribe report. The
						// first family present wins.
						if (o["osc"]["error"][0]["device"] != null)
						{
							
							#region NAME
							// Each error leaf has three outcomes, decided by element 0 of the leaf
							// array. A 310 resends the command for that property. A 404 writes a
							// default into the cached field and raises the property's usual change
							// event. Any other code is reported through OSCError and the error
							// event.
							if (o["osc"]["error"][0]["device"]["name"] != null)
							{
								// The code is cast with (int) for each comparison. An empty leaf
								// array, or a value Newtonsoft cannot convert to int, throws. The
								// message then ends in the catch and no OSCError event is raised.
								if ((int)o["osc"]["error"][0]["device"]["name"][0] == 310)
								{
									// A 310 changes no field and raises no event; the only effect
									// is the command sent through SendData.
									this.SendData(cmdSubDeviceName);
								}
								else if ((int)o["osc"]["error"][0]["device"]["name"][0] == 404)
								{
									// Raising the name event after clearing hands subscribers an
									// empty name instead of leaving them with the last known one.
									gsDeviceName = "";
									this.customSocketDeviceNameHandler(this, new EventArgs());
								}
								else
								{
									// The code text and the label are joined without a separator,
									// so code 500 gives OSCError "500device name". The error event
									// carries plain EventArgs, so handlers have to read OSCError
									// themselves.
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["device"]["name"][0]) + "device name";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							#endregion
							#region LOCATION
							else if (o["osc"]["error"][0]["device"]["location"] != null)
							{
								// Location follows the name case: 310 resends
								// cmdSubDeviceLocation, and 404 clears gsDeviceLocation and raises
								// the location event.
								if ((int)o["osc"]["error"][0]["device"]["location"][0] == 310)
								{
									this.SendData(cmdSubDeviceLocation);
								}
								else if ((int)o["osc"]["error"][0]["device"]["location"][0] == 404)
								{
									gsDeviceLocation = "";
									this.customSocketDeviceLocationHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["device"]["location"][0]) + "device location";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							#endregion
							#region POSITION
							else if (o["osc"]["error"][0]["device"]["position"] != null)
							{
								// Position follows the same outcomes, using cmdSubDevicePosition
								// and gsDevicePosition.
								if ((int)o["osc"]["error"][0]["device"]["position"][0] == 310)
								{
									this.SendData(cmdSubDevicePosition);
								}
								else if ((int)o["osc"]["error"][0]["device"]["position"][0] == 404)
								{
									gsDevicePosition = "";
									this.customSocketDevicePositionHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["device"]["position"][0]) + "device position";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							#endregion	
							#region IDENTIFICATION
							else if (o["osc"]["error"][0]["device"]["identification"] != null)
							{
								// Here the code is read from identification.visual[0], one level
								// deeper than the other device leaves. gnDeviceVisual is numeric,
								// so a 404 resets it to 0 rather than to empty text.
								if ((int)o["osc"]["error"][0]["device"]["identification"]["visual"][0] == 310)
								{
									this.SendData(cmdSubDeviceVisual);
								}
								else if ((int)o["osc"]["error"][0]["device"]["identification"]["visual"][0] == 404)
								{
									gnDeviceVisual = 0;
									this.customSocketDeviceVisualHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["device"]["identification"]["visual"][0]) + "device identification visual";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							#endregion
							#region LED
							else if (o["osc"]["error"][0]["device"]["identity"] != null)
							{
								// Identity errors are narrowed further to product, version or
								// serial. An identity object holding none of the three passes
								// every test here, so nothing is sent, set or raised.
								if (o["osc"]["error"][0]["device"]["identity"]["product"] != null)
								{
									if ((int)o["osc"]["error"][0]["device"]["identity"]["product"][0] == 310)
									{
										// Identity retries send cmdGet commands, while every other
										// device leaf resends a cmdSub command.
										this.SendData(cmdGetDeviceIdentityProduct);
									}
									else if ((int)o["osc"]["error"][0]["device"]["identity"]["product"][0] == 404)
									{
										// Clearing the product string leaves gnDevice unchanged;
										// only a product value message, handled further down,
										// recomputes it.
										gsDeviceIdentityProduct = "";
										this.customSocketDeviceIdentityProductHandler(this, new EventArgs());
									}
									else
									{
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["device"]["identity"]["product"][0]) + "device identity product";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
								else if (o["osc"]["error"][0]["device"]["identity"]["version"] != null)
								{
									// Version repeats the product pattern with
									// cmdGetDeviceIdentityVersion, gsDeviceIdentityVersion and the
									// version event.
									if ((int)o["osc"]["error"][0]["device"]["identity"]["version"][0] == 310)
									{
										this.SendData(cmdGetDeviceIdentityVersion);
									}
									else if ((int)o["osc"]["error"][0]["device"]["identity"]["version"][0] == 404)
									{
										gsDeviceIdentityVersion = "";
										this.customSocketDeviceIdentityVersionHandler(this, new EventArgs());
									}
									else
									{
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["device"]["identity"]["version"][0]) + "device identity version";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
								else if (o["osc"]["error"][0]["device"]["identity"]["serial"] != null)
								{
									// Serial repeats it again with its own cmdGet command, string
									// field and event.
									if ((int)o["osc"]["error"][0]["device"]["identity"]["serial"][0] == 310)
									{
										this.SendData(cmdGetDeviceIdentitySerial);
									}
									else if ((int)o["osc"]["error"][0]["device"]["identity"]["serial"][0] == 404)
									{
										gsDeviceIdentitySerial = "";
										this.customSocketDeviceIdentitySerialHandler(this, new EventArgs());
									}
									else
									{
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["device"]["identity"]["serial"][0]) + "device identity serial";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
							}
							else if (o["osc"]["error"][0]["device"]["led"]["brightness"] != null)
							{
								// This test is reached only when no identity key is present. A 404
								// sets gnDeviceBrightness to 0 and raises the brightness event, as
								// a value of 0 would.
								if ((int)o["osc"]["error"][0]["device"]["led"]["brightness"][0] == 310)
								{
									this.SendData(cmdSubDeviceBrightness);
								}
								else if ((int)o["osc"]["error"][0]["device"]["led"]["brightness"][0] == 404)
								{
									gnDeviceBrightness = 0;
									this.customSocketDeviceBrightnessHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["device"]["led"]["brightness"][0]) + "device led brightness";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							#endregion
						}
						#endregion
						#region AUDIO
						else if (o["osc"]["error"][0]["audio"] != null)
						{
							#region RX

							// The four receiver tests in this audio block are independent if
							// statements, not an else-if chain. An error element naming, say, rx1
							// and rx3 is therefore handled for both, rx1 first.
							if (o["osc"]["error"][0]["audio"]["rx1"] != null)
							{
								#region EQU
								// The ?. after equalizer yields null when equalizer is missing. A
								// low_cut-only error therefore skips both equalizer tests and
								// reaches the low_cut test without throwing.
								if (o["osc"]["error"][0]["audio"]["rx1"]["equalizer"]?["preset"] != null)
								{
									if ((int)o["osc"]["error"][0]["audio"]["rx1"]["equalizer"]["preset"][0] == 310)
									{
										this.SendData(cmdSubRX1EquPreset);
									}
									else if ((int)o["osc"]["error"][0]["audio"]["rx1"]["equalizer"]["preset"][0] == 404)
									{
										// Receiver 1 uses index 0 of gnRXEquPreset. A 404 stores 6
										// there, not 0, before raising the preset event.
										gnRXEquPreset[0] = 6;
										this.customSocketRX1EquPresetHandler(this, new EventArgs());
									}
									else
									{
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["audio"]["rx1"]["equalizer"]["preset"][0]) + "audio rx1 equalizer preset";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
								
								else if (o["osc"]["error"][0]["audio"]["rx1"]["equalizer"]?["custom"] != null)
								{
									// Custom EQ errors resend cmdSubRX1EQLevels, and the levels
									// event is the one raised on 404.
									if ((int)o["osc"]["error"][0]["audio"]["rx1"]["equalizer"]["custom"][0] == 310)
									{
										this.SendData(cmdSubRX1EQLevels);
									}
									else if ((int)o["osc"]["error"][0]["audio"]["rx1"]["equalizer"]["custom"][0] == 404)
									{
										// The seven writes zero indexes 0 to 6 in place. This
										// needs gnRX1EQCustom to hold at least seven elements at
										// that moment. The custom value branch further down
										// replaces the whole array with one sized by its payload,
										// and a shorter array would make these writes throw into
										// the catch.
										gnRX1EQCustom[0] = 0;
										gnRX1EQCustom[1] = 0;
										gnRX1EQCustom[2] = 0;
										gnRX1EQCustom[3] = 0;
										gnRX1EQCustom[4] = 0;
										gnRX1EQCustom[5] = 0;
										gnRX1EQCustom[6] = 0;
										this.customSocketRX1EQLevelsHandler(this, new EventArgs());
									}
									else
									{
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["audio"]["rx1"]["equalizer"]["custom"][0]) + "audio rx1 equalizer custom";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
								#endregion
								
								else if (o["osc"]["error"][0]["audio"]["rx1"]["low_cut"] != null)
								{
									// The receiver object was checked just above, so low_cut is
									// read without ?.; a 404 stores 0 in gnRXLowCut[0], the same
									// value a false low_cut produces in the value branch.
									if ((int)o["osc"]["error"][0]["audio"]["rx1"]["low_cut"][0] == 310)
									{
										this.SendData(cmdSubRX1LowCut);
									}
									else if ((int)o["osc"]["error"][0]["audio"]["rx1"]["low_cut"][0] == 404)
									{
										gnRXLowCut[0] = 0;
										this.customSocketRX1LowCutHandler(this, new EventArgs());
									}
									else
									{
										// This label has no receiver number, so code 500 reads
										// "500audio low cut" for rx1 and rx2 alike. The rx3 and
										// rx4 labels include theirs.
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["audio"]["rx1"]["low_cut"][0]) + "audio low cut";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
								
							}
							// Receiver 2 uses index 1 of gnRXEquPreset and gnRXLowCut and its own
							// gnRX2EQCustom array. Its codes and outcomes match receiver 1.
							if (o["osc"]["error"][0]["audio"]["rx2"] != null)
							{
								#region EQU
								if (o["osc"]["error"][0]["audio"]["rx2"]["equalizer"]?["preset"] != null)
								{
									if ((int)o["osc"]["error"][0]["audio"]["rx2"]["equalizer"]["preset"][0] == 310)
									{
										this.SendData(cmdSubRX2EquPreset);
									}
									else if ((int)o["osc"]["error"][0]["audio"]["rx2"]["equalizer"]["preset"][0] == 404)
									{
										gnRXEquPreset[1] = 6;
										this.customSocketRX2EquPresetHandler(this, new EventArgs());
									}
									else
									{
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["audio"]["rx2"]["equalizer"]["preset"][0]) + "audio rx2 equalizer preset";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
								
								else if (o["osc"]["error"][0]["audio"]["rx2"]["equalizer"]?["custom"] != null)
								{
									if ((int)o["osc"]["error"][0]["audio"]["rx2"]["equalizer"]["custom"][0] == 310)
									{
										this.SendData(cmdSubRX2EQLevels);
									}
									else if ((int)o["osc"]["error"][0]["audio"]["rx2"]["equalizer"]["custom"][0] == 404)
									{
										// Same in-place zeroing as for receiver 1, with the same
										// seven-element requirement on gnRX2EQCustom.
										gnRX2EQCustom[0] = 0;
										gnRX2EQCustom[1] = 0;
										gnRX2EQCustom[2] = 0;
										gnRX2EQCustom[3] = 0;
										gnRX2EQCustom[4] = 0;
										gnRX2EQCustom[5] = 0;
										gnRX2EQCustom[6] = 0;
										this.customSocketRX2EQLevelsHandler(this, new EventArgs());
									}
									else
									{
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["audio"]["rx2"]["equalizer"]["custom"][0]) + "audio rx2 equalizer custom";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
								#endregion
								
								else if (o["osc"]["error"][0]["audio"]["rx2"]["low_cut"] != null)
								{
									if ((int)o["osc"]["error"][0]["audio"]["rx2"]["low_cut"][0] == 310)
									{
										this.SendData(cmdSubRX2LowCut);
									}
									else if ((int)o["osc"]["error"][0]["audio"]["rx2"]["low_cut"][0] == 404)
									{
										gnRXLowCut[1] = 0;
										this.customSocketRX2LowCutHandler(this, new EventArgs());
									}
									else
									{
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["audio"]["rx2"]["low_cut"][0]) + "audio low cut";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
								
							}
							// Receiver 3 maps to index 2 in the shared arrays and to gnRX3EQCustom
							// for custom levels.
							if (o["osc"]["error"][0]["audio"]["rx3"] != null)
							{
								#region EQU
								if (o["osc"]["error"][0]["audio"]["rx3"]["equalizer"]?["preset"] != null)
								{
									if ((int)o["osc"]["error"][0]["audio"]["rx3"]["equalizer"]["preset"][0] == 310)
									{
										this.SendData(cmdSubRX3EquPreset);
									}
									else if ((int)o["osc"]["error"][0]["audio"]["rx3"]["equalizer"]["preset"][0] == 404)
									{
										gnRXEquPreset[2] = 6;
										this.customSocketRX3EquPresetHandler(this, new EventArgs());
										
									}
									else
									{
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["audio"]["rx3"]["equalizer"]["preset"][0]) + "audio rx3 equalizer preset";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
								
								else if (o["osc"]["error"][0]["audio"]["rx3"]["equalizer"]?["custom"] != null)
								{
									if ((int)o["osc"]["error"][0]["audio"]["rx3"]["equalizer"]["custom"][0] == 310)
									{
										this.SendData(cmdSubRX3EQLevels);
									}
									else if ((int)o["osc"]["error"][0]["audio"]["rx3"]["equalizer"]["custom"][0] == 404)
									{
										
										// As for the other receivers, indexes 0 to 6 are zeroed in
										// place, so gnRX3EQCustom must hold at least seven
										// entries.
										gnRX3EQCustom[0] = 0;
										gnRX3EQCustom[1] = 0;
										gnRX3EQCustom[2] = 0;
										gnRX3EQCustom[3] = 0;
										gnRX3EQCustom[4] = 0;
										gnRX3EQCustom[5] = 0;
										gnRX3EQCustom[6] = 0;
										this.customSocketRX3EQLevelsHandler(this, new EventArgs());
									}
									else
									{
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["audio"]["rx3"]["equalizer"]["custom"][0]) + "audio rx3 equalizer custom";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
								#endregion
								
								else if (o["osc"]["error"][0]["audio"]["rx3"]["low_cut"] != null)
								{
									if ((int)o["osc"]["error"][0]["audio"]["rx3"]["low_cut"][0] == 310)
									{
										this.SendData(cmdSubRX3LowCut);
									}
									else if ((int)o["osc"]["error"][0]["audio"]["rx3"]["low_cut"][0] == 404)
									{
										gnRXLowCut[2] = 0;
										this.customSocketRX3LowCutHandler(this, new EventArgs());
									}
									else
									{
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["audio"]["rx3"]["low_cut"][0]) + "audio rx3 low cut";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
								
							}
							// Receiver 4 maps to index 3 in the shared arrays and to
							// gnRX4EQCustom, and its labels carry the rx4 prefix.
							if (o["osc"]["error"][0]["audio"]["rx4"] != null)
							{
								#region EQU
								if (o["osc"]["error"][0]["audio"]["rx4"]["equalizer"]?["preset"] != null)
								{
									if ((int)o["osc"]["error"][0]["audio"]["rx4"]["equalizer"]["preset"][0] == 310)
									{
										this.SendData(cmdSubRX4EquPreset);
									}
									else if ((int)o["osc"]["error"][0]["audio"]["rx4"]["equalizer"]["preset"][0] == 404)
									{
										gnRXEquPreset[3] = 6;
										this.customSocketRX4EquPresetHandler(this, new EventArgs());
										
									}
									else
									{
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["audio"]["rx4"]["equalizer"]["preset"][0]) + "audio rx4 equalizer preset";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
								
								else if (o["osc"]["error"][0]["audio"]["rx4"]["equalizer"]?["custom"] != null)
								{
									if ((int)o["osc"]["error"][0]["audio"]["rx4"]["equalizer"]["custom"][0] == 310)
									{
										this.SendData(cmdSubRX4EQLevels);
									}
									else if ((int)o["osc"]["error"][0]["audio"]["rx4"]["equalizer"]["custom"][0] == 404)
									{
										
										gnRX4EQCustom[0] = 0;
										gnRX4EQCustom[1] = 0;
										gnRX4EQCustom[2] = 0;
										gnRX4EQCustom[3] = 0;
										gnRX4EQCustom[4] = 0;
										gnRX4EQCustom[5] = 0;
										gnRX4EQCustom[6] = 0;
										this.customSocketRX4EQLevelsHandler(this, new EventArgs());
									}
									else
									{
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["audio"]["rx4"]["equalizer"]["custom"][0]) + "audio rx4 equalizer custom";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
								#endregion
								
								else if (o["osc"]["error"][0]["audio"]["rx4"]["low_cut"] != null)
								{
									if ((int)o["osc"]["error"][0]["audio"]["rx4"]["low_cut"][0] == 310)
									{
										this.SendData(cmdSubRX4LowCut);
									}
									else if ((int)o["osc"]["error"][0]["audio"]["rx4"]["low_cut"][0] == 404)
									{
										gnRXLowCut[3] = 0;
										this.customSocketRX4LowCutHandler(this, new EventArgs());
									}
									else
									{
										OSCError = Convert.ToString((int)o["osc"]["error"][0]["audio"]["rx4"]["low_cut"][0]) + "audio rx4 low cut";
										this.customSocketOSCErrorHandler(this, new EventArgs());
									}
								}
								
							}
							#endregion				
						}
						#endregion
						#region M
						else if (o["osc"]["error"][0]["m"] != null)
						{	
							#region MIXER
							// Level errors come under the m key. The ?. after mixer and after each
							// receiver key turns a missing sub-key into null, so the chain moves
							// on to the next test instead of throwing.
							if (o["osc"]["error"][0]["m"]["mixer"]?["level"] != null)
							{
								if ((int)o["osc"]["error"][0]["m"]["mixer"]["level"][0] == 310)
								{
									this.SendData(cmdSubMixerLevelDb);
								}
								else if ((int)o["osc"]["error"][0]["m"]["mixer"]["level"][0] == 404)
								{
									// A 404 sets the mixer level to 0 and raises the same
									// out-level event that a real level would.
									gnMixerLevelDb = 0;
									this.customSocketMixerOutLevelDbHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["m"]["mixer"]["level"][0]) + "m mixer level";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							
							else if (o["osc"]["error"][0]["m"]["rx1"]?["level"] != null)
							{
								// Receiver levels live in gnRXLevelDb, with receiver n at index
								// n-1. As an else-if chain, only the first receiver found here is
								// handled.
								if ((int)o["osc"]["error"][0]["m"]["rx1"]["level"][0] == 310)
								{
									this.SendData(cmdSubRX1LevelDb);
								}
								else if ((int)o["osc"]["error"][0]["m"]["rx1"]["level"][0] == 404)
								{
									gnRXLevelDb[0] = 0;
									this.customSocketRX1OutLevelDbHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["m"]["rx1"]["level"][0]) + "m rx1 level";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["m"]["rx2"]?["level"] != null)
							{
								if ((int)o["osc"]["error"][0]["m"]["rx2"]["level"][0] == 310)
								{
									this.SendData(cmdSubRX2LevelDb);
								}
								else if ((int)o["osc"]["error"][0]["m"]["rx2"]["level"][0] == 404)
								{
									gnRXLevelDb[1] = 0;
									this.customSocketRX2OutLevelDbHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["m"]["rx2"]["level"][0]) + "m rx2 level";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["m"]["rx3"]?["level"] != null)
							{
								if ((int)o["osc"]["error"][0]["m"]["rx3"]["level"][0] == 310)
								{
									this.SendData(cmdSubRX3LevelDb);
								}
								else if ((int)o["osc"]["error"][0]["m"]["rx3"]["level"][0] == 404)
								{
									gnRXLevelDb[2] = 0;
									this.customSocketRX3OutLevelDbHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["m"]["rx3"]["level"][0]) + "m rx3 level";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["m"]["rx4"]?["level"] != null)
							{
								// Receiver 4 is the last test in the m chain; an m element naming
								// no known key produces no effect at all.
								if ((int)o["osc"]["error"][0]["m"]["rx4"]["level"][0] == 310)
								{
									this.SendData(cmdSubRX4LevelDb);
								}
								else if ((int)o["osc"]["error"][0]["m"]["rx4"]["level"][0] == 404)
								{
									gnRXLevelDb[3] = 0;
									this.customSocketRX4OutLevelDbHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["m"]["rx4"]["level"][0]) + "m rx4 level";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							#endregion
						}	
						#endregion
						#region RX
						else if (o["osc"]["error"][0]["rx1"] != null)
						{
							// Receiver errors outside audio and m form an else-if chain over rx1
							// to rx4, so only the first receiver present is handled. Within a
							// receiver the keys are tried in the order name, state, rf_quality,
							// pair, mute_state, mute_mode, identification.visual, warnings.
							if (o["osc"]["error"][0]["rx1"]["name"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx1"]["name"][0] == 310)
								{
									this.SendData(cmdSubRX1Name);
								}
								else if ((int)o["osc"]["error"][0]["rx1"]["name"][0] == 404)
								{
									gsRXName[0] = "";
									this.customSocketRX1NameHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx1"]["name"][0]) + "rx1 name";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx1"]["state"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx1"]["state"][0] == 310)
								{
									this.SendData(cmdSubRX1State);
								}
								else if ((int)o["osc"]["error"][0]["rx1"]["state"][0] == 404)
								{
									// The cleared state is passed to StateConverter, so
									// gnTXActive[0] becomes 1 or 0 according to what
									// StateConverter returns for an empty string. Only the RX1
									// state event is raised here, while a normal state message
									// also raises the TX1 active event.
									gsRXState[0] = "";
									if (StateConverter(gsRXState[0]))
									{
										gnTXActive[0] = 1;
									}
									else
									{
										gnTXActive[0] = 0;
									}
									this.customSocketRX1StateHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx1"]["state"][0]) + "rx1 state";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx1"]["rf_quality"] != null)
							{
								// rf_quality errors resend cmdSubRX1RFSignal and reset
								// gnRXRFSignal[0]. The error label says signal, not rf_quality.
								if ((int)o["osc"]["error"][0]["rx1"]["rf_quality"][0] == 310)
								{
									this.SendData(cmdSubRX1RFSignal);
								}
								else if ((int)o["osc"]["error"][0]["rx1"]["rf_quality"][0] == 404)
								{
									gnRXRFSignal[0] = 0;
									this.customSocketRX1RFSignalHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx1"]["rf_quality"][0]) + "rx1 signal";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx1"]["pair"] != null)
							{
								// Pairing resets gnRXPairing[0] to 0 on 404 and resends
								// cmdSubRX1Pairing on 310.
								if ((int)o["osc"]["error"][0]["rx1"]["pair"][0] == 310)
								{
									this.SendData(cmdSubRX1Pairing);
								}
								else if ((int)o["osc"]["error"][0]["rx1"]["pair"][0] == 404)
								{
									gnRXPairing[0] = 0;
									this.customSocketRX1PairingHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx1"]["pair"][0]) + "rx1 pair";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx1"]["mute_state"] != null)
							{
								// Mute state and, in the next branch, mute mode both fall back to
								// 0 on 404, in gnRXMuteState and gnRXMuteMode respectively.
								if ((int)o["osc"]["error"][0]["rx1"]["mute_state"][0] == 310)
								{
									this.SendData(cmdSubRX1MuteState);
								}
								else if ((int)o["osc"]["error"][0]["rx1"]["mute_state"][0] == 404)
								{
									gnRXMuteState[0] = 0;
									this.customSocketRX1MuteStateHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx1"]["mute_state"][0]) + "rx1 mute state";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx1"]["mute_mode"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx1"]["mute_mode"][0] == 310)
								{
									this.SendData(cmdSubRX1MuteMode);
								}
								else if ((int)o["osc"]["error"][0]["rx1"]["mute_mode"][0] == 404)
								{
									gnRXMuteMode[0] = 0;
									this.customSocketRX1MuteModeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx1"]["mute_mode"][0]) + "rx1 mute mode";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx1"]["identification"]?["visual"] != null)
							{
								// The ?. after identification lets an element with no
								// identification, or one without visual, pass on to the warnings
								// test.
								if ((int)o["osc"]["error"][0]["rx1"]["identification"]["visual"][0] == 310)
								{
									this.SendData(cmdSubRX1Visual);
								}
								else if ((int)o["osc"]["error"][0]["rx1"]["identification"]["visual"][0] == 404)
								{
									gnRXVisual[0] = 0;
									this.customSocketRX1VisualHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx1"]["identification"]["visual"][0]) + "rx1 identification visual";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx1"]["warnings"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx1"]["warnings"][0] == 310)
								{
									this.SendData(cmdSubRX1Warnings);
								}
								else if ((int)o["osc"]["error"][0]["rx1"]["warnings"][0] == 404)
								{
									// Warnings are kept as one string per receiver, so a 404
									// clears them to empty text.
									gsRXWarnings[0] = "";
									this.customSocketRX1WarningsHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx1"]["warnings"][0]) + "rx1 warnings";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
						}
						else if (o["osc"]["error"][0]["rx2"] != null)
						{
							// Receiver 2 repeats this list with index 1 and the RX2 commands,
							// fields and events.
							if (o["osc"]["error"][0]["rx2"]["name"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx2"]["name"][0] == 310)
								{
									this.SendData(cmdSubRX2Name);
								}
								else if ((int)o["osc"]["error"][0]["rx2"]["name"][0] == 404)
								{
									gsRXName[1] = "";
									this.customSocketRX2NameHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx2"]["name"][0]) + "rx2 name";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx2"]["state"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx2"]["state"][0] == 310)
								{
									this.SendData(cmdSubRX2State);
								}
								else if ((int)o["osc"]["error"][0]["rx2"]["state"][0] == 404)
								{
									// As for receiver 1, the empty state goes through
									// StateConverter and decides gnTXActive[1]. The TX2 active
									// event is not raised here.
									gsRXState[1] = "";
									if (StateConverter(gsRXState[1]))
									{
										gnTXActive[1] = 1;
									}
									else
									{
										gnTXActive[1] = 0;
									}
									this.customSocketRX2StateHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx2"]["state"][0]) + "rx2 state";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx2"]["rf_quality"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx2"]["rf_quality"][0] == 310)
								{
									this.SendData(cmdSubRX2RFSignal);
								}
								else if ((int)o["osc"]["error"][0]["rx2"]["rf_quality"][0] == 404)
								{
									gnRXRFSignal[1] = 0;
									this.customSocketRX2RFSignalHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx2"]["rf_quality"][0]) + "rx2 signal";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx2"]["pair"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx2"]["pair"][0] == 310)
								{
									this.SendData(cmdSubRX2Pairing);
								}
								else if ((int)o["osc"]["error"][0]["rx2"]["pair"][0] == 404)
								{
									gnRXPairing[1] = 0;
									this.customSocketRX2PairingHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx2"]["pair"][0]) + "rx2 pair";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx2"]["mute_state"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx2"]["mute_state"][0] == 310)
								{
									this.SendData(cmdSubRX2MuteState);
								}
								else if ((int)o["osc"]["error"][0]["rx2"]["mute_state"][0] == 404)
								{
									gnRXMuteState[1] = 0;
									this.customSocketRX2MuteStateHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx2"]["mute_state"][0]) + "rx2 mute state";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx2"]["mute_mode"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx2"]["mute_mode"][0] == 310)
								{
									this.SendData(cmdSubRX2MuteMode);
								}
								else if ((int)o["osc"]["error"][0]["rx2"]["mute_mode"][0] == 404)
								{
									gnRXMuteMode[1] = 0;
									this.customSocketRX2MuteModeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx2"]["mute_mode"][0]) + "rx2 mute mode";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx2"]["identification"]?["visual"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx2"]["identification"]["visual"][0] == 310)
								{
									this.SendData(cmdSubRX2Visual);
								}
								else if ((int)o["osc"]["error"][0]["rx2"]["identification"]["visual"][0] == 404)
								{
									gnRXVisual[1] = 0;
									this.customSocketRX2VisualHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx2"]["identification"]["visual"][0]) + "rx2 identification visual";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx2"]["warnings"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx2"]["warnings"][0] == 310)
								{
									this.SendData(cmdSubRX2Warnings);
								}
								else if ((int)o["osc"]["error"][0]["rx2"]["warnings"][0] == 404)
								{
									gsRXWarnings[1] = "";
									this.customSocketRX2WarningsHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx2"]["warnings"][0]) + "rx2 warnings";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
						}
						else if (o["osc"]["error"][0]["rx3"] != null)
						{
							// Receiver 3 repeats the same list using index 2 and the RX3 commands
							// and events.
							if (o["osc"]["error"][0]["rx3"]["name"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx3"]["name"][0] == 310)
								{
									this.SendData(cmdSubRX3Name);
								}
								else if ((int)o["osc"]["error"][0]["rx3"]["name"][0] == 404)
								{
									gsRXName[2] = "";
									this.customSocketRX3NameHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx3"]["name"][0]) + "rx3 name";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx3"]["state"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx3"]["state"][0] == 310)
								{
									this.SendData(cmdSubRX3State);
								}
								else if ((int)o["osc"]["error"][0]["rx3"]["state"][0] == 404)
								{
									// gnTXActive[2] follows whatever StateConverter returns for
									// the empty state string.
									gsRXState[2] = "";
									if (StateConverter(gsRXState[2]))
									{
										gnTXActive[2] = 1;
									}
									else
									{
										gnTXActive[2] = 0;
									}
									this.customSocketRX3StateHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx3"]["state"][0]) + "rx3 state";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx3"]["rf_quality"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx3"]["rf_quality"][0] == 310)
								{
									this.SendData(cmdSubRX3RFSignal);
								}
								else if ((int)o["osc"]["error"][0]["rx3"]["rf_quality"][0] == 404)
								{
									gnRXRFSignal[2] = 0;
									this.customSocketRX3RFSignalHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx3"]["rf_quality"][0]) + "rx3 signal";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx3"]["pair"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx3"]["pair"][0] == 310)
								{
									this.SendData(cmdSubRX3Pairing);
								}
								else if ((int)o["osc"]["error"][0]["rx3"]["pair"][0] == 404)
								{
									gnRXPairing[2] = 0;
									this.customSocketRX3PairingHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx3"]["pair"][0]) + "rx3 pair";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx3"]["mute_state"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx3"]["mute_state"][0] == 310)
								{
									this.SendData(cmdSubRX3MuteState);
								}
								else if ((int)o["osc"]["error"][0]["rx3"]["mute_state"][0] == 404)
								{
									gnRXMuteState[2] = 0;
									this.customSocketRX3MuteStateHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx3"]["mute_state"][0]) + "rx3 mute state";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx3"]["mute_mode"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx3"]["mute_mode"][0] == 310)
								{
									this.SendData(cmdSubRX3MuteMode);
								}
								else if ((int)o["osc"]["error"][0]["rx3"]["mute_mode"][0] == 404)
								{
									gnRXMuteMode[2] = 0;
									this.customSocketRX3MuteModeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx3"]["mute_mode"][0]) + "rx3 mute mode";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx3"]["identification"]?["visual"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx3"]["identification"]["visual"][0] == 310)
								{
									this.SendData(cmdSubRX3Visual);
								}
								else if ((int)o["osc"]["error"][0]["rx3"]["identification"]["visual"][0] == 404)
								{
									gnRXVisual[2] = 0;
									this.customSocketRX3VisualHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx3"]["identification"]["visual"][0]) + "rx3 identification visual";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx3"]["warnings"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx3"]["warnings"][0] == 310)
								{
									this.SendData(cmdSubRX3Warnings);
								}
								else if ((int)o["osc"]["error"][0]["rx3"]["warnings"][0] == 404)
								{
									gsRXWarnings[2] = "";
									this.customSocketRX3WarningsHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx3"]["warnings"][0]) + "rx3 warnings";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
						}
						else if (o["osc"]["error"][0]["rx4"] != null)
						{
							// Receiver 4 repeats the list using index 3 and the RX4 commands and
							// events.
							if (o["osc"]["error"][0]["rx4"]["name"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx4"]["name"][0] == 310)
								{
									this.SendData(cmdSubRX4Name);
								}
								else if ((int)o["osc"]["error"][0]["rx4"]["name"][0] == 404)
								{
									gsRXName[3] = "";
									this.customSocketRX4NameHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx4"]["name"][0]) + "rx4 name";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx4"]["state"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx4"]["state"][0] == 310)
								{
									this.SendData(cmdSubRX4State);
								}
								else if ((int)o["osc"]["error"][0]["rx4"]["state"][0] == 404)
								{
									// gnTXActive[3] is derived the same way, from StateConverter
									// applied to the empty string.
									gsRXState[3] = "";
									if (StateConverter(gsRXState[3]))
									{
										gnTXActive[3] = 1;
									}
									else
									{
										gnTXActive[3] = 0;
									}
									this.customSocketRX4StateHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx4"]["state"][0]) + "rx4 state";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx4"]["rf_quality"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx4"]["rf_quality"][0] == 310)
								{
									this.SendData(cmdSubRX4RFSignal);
								}
								else if ((int)o["osc"]["error"][0]["rx4"]["rf_quality"][0] == 404)
								{
									gnRXRFSignal[3] = 0;
									this.customSocketRX4RFSignalHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx4"]["rf_quality"][0]) + "rx4 signal";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx4"]["pair"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx4"]["pair"][0] == 310)
								{
									this.SendData(cmdSubRX4Pairing);
								}
								else if ((int)o["osc"]["error"][0]["rx4"]["pair"][0] == 404)
								{
									gnRXPairing[3] = 0;
									this.customSocketRX4PairingHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx4"]["pair"][0]) + "rx4 pair";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx4"]["mute_state"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx4"]["mute_state"][0] == 310)
								{
									this.SendData(cmdSubRX4MuteState);
								}
								else if ((int)o["osc"]["error"][0]["rx4"]["mute_state"][0] == 404)
								{
									gnRXMuteState[3] = 0;
									this.customSocketRX4MuteStateHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx4"]["mute_state"][0]) + "rx4 mute state";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx4"]["mute_mode"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx4"]["mute_mode"][0] == 310)
								{
									this.SendData(cmdSubRX4MuteMode);
								}
								else if ((int)o["osc"]["error"][0]["rx4"]["mute_mode"][0] == 404)
								{
									gnRXMuteMode[3] = 0;
									this.customSocketRX4MuteModeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx4"]["mute_mode"][0]) + "rx4 mute mode";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx4"]["identification"]?["visual"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx4"]["identification"]["visual"][0] == 310)
								{
									this.SendData(cmdSubRX4Visual);
								}
								else if ((int)o["osc"]["error"][0]["rx4"]["identification"]["visual"][0] == 404)
								{
									gnRXVisual[3] = 0;
									this.customSocketRX4VisualHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx4"]["identification"]["visual"][0]) + "rx4 identification visual";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["rx4"]["warnings"] != null)
							{
								if ((int)o["osc"]["error"][0]["rx4"]["warnings"][0] == 310)
								{
									this.SendData(cmdSubRX4Warnings);
								}
								else if ((int)o["osc"]["error"][0]["rx4"]["warnings"][0] == 404)
								{
									gsRXWarnings[3] = "";
									this.customSocketRX4WarningsHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["rx4"]["warnings"][0]) + "rx4 warnings";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
						}
						#endregion
						#region MATES
						else if (o["osc"]["error"][0]["mates"]?["tx1"] != null)
						{
							// Transmitter errors sit under mates. The ?. after mates yields null
							// when mates is absent, letting each test fail quietly. Because this
							// is an else-if chain, only the first transmitter present is handled.
							// Keys are tried in the order active, led_active, device_type,
							// bat_gauge, bat_lifetime, bat_bars, agc.
							if (o["osc"]["error"][0]["mates"]["tx1"]["active"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx1"]["active"][0] == 310)
								{
									this.SendData(cmdSubTX1Active);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx1"]["active"][0] == 404)
								{
									// gnTXActive[0] is also written by the receiver 1 state
									// handling. The two paths overwrite each other, and whichever
									// runs last decides the value.
									gnTXActive[0] = 0;
									this.customSocketTX1ActiveHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx1"]["active"][0]) + "mates tx1 active";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx1"]["led_active"] != null)
							{
								// led_active sits under the transmitter but drives receiver
								// members: it resends cmdSubRX1LED, and on 404 it resets
								// gnRXLED[0] and raises the RX1 LED event.
								if ((int)o["osc"]["error"][0]["mates"]["tx1"]["led_active"][0] == 310)
								{
									this.SendData(cmdSubRX1LED);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx1"]["led_active"][0] == 404)
								{
									gnRXLED[0] = 0;
									this.customSocketRX1LEDHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx1"]["led_active"][0]) + "mates tx1 led active";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx1"]["device_type"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx1"]["device_type"][0] == 310)
								{
									this.SendData(cmdSubTX1DeviceType);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx1"]["device_type"][0] == 404)
								{
									// A 404 stores 4 as transmitter 1's device type, not 0.
									gnTXDeviceType[0] = 4;
									this.customSocketTX1DeviceTypeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx1"]["device_type"][0]) + "mates tx1 device type";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx1"]["bat_gauge"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx1"]["bat_gauge"][0] == 310)
								{
									this.SendData(cmdSubTX1BatGauge);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx1"]["bat_gauge"][0] == 404)
								{
									// Battery gauge, lifetime and bars each reset to 0 on 404 and
									// raise their own event.
									gnTXBatGauge[0] = 0;
									this.customSocketTX1BatGaugeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx1"]["bat_gauge"][0]) + "mates tx1 bat guage";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx1"]["bat_lifetime"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx1"]["bat_lifetime"][0] == 310)
								{
									this.SendData(cmdSubTX1BatLifetime);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx1"]["bat_lifetime"][0] == 404)
								{
									gnTXBatLifetime[0] = 0;
									this.customSocketTX1BatLifetimeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx1"]["bat_lifetime"][0]) + "mates tx1 bat lifetime";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx1"]["bat_bars"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx1"]["bat_bars"][0] == 310)
								{
									this.SendData(cmdSubTX1BatBars);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx1"]["bat_bars"][0] == 404)
								{
									gnTXBatBars[0] = 0;
									this.customSocketTX1BatBarsHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx1"]["bat_bars"][0]) + "mates tx1 bat bars";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx1"]["agc"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx1"]["agc"][0] == 310)
								{
									this.SendData(cmdSubTX1AGC);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx1"]["agc"][0] == 404)
								{
									// gnTXAGC holds strings, so a 404 clears the entry with empty
									// text.
									gnTXAGC[0] = "";
									this.customSocketTX1AGCHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx1"]["agc"][0]) + "mates tx1 agc";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
						}
						else if (o["osc"]["error"][0]["mates"]?["tx2"] != null)
						{
							// Transmitter 2 uses index 1 in every TX array and in gnRXLED,
							// together with the RX2 LED command and event.
							if (o["osc"]["error"][0]["mates"]["tx2"]["active"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx2"]["active"][0] == 310)
								{
									this.SendData(cmdSubTX2Active);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx2"]["active"][0] == 404)
								{
									gnTXActive[1] = 0;
									this.customSocketTX2ActiveHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx2"]["active"][0]) + "mates tx2 active";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx2"]["led_active"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx2"]["led_active"][0] == 310)
								{
									this.SendData(cmdSubRX2LED);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx2"]["led_active"][0] == 404)
								{
									gnRXLED[1] = 0;
									this.customSocketRX2LEDHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx2"]["led_active"][0]) + "mates tx2 led active";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx2"]["device_type"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx2"]["device_type"][0] == 310)
								{
									this.SendData(cmdSubTX2DeviceType);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx2"]["device_type"][0] == 404)
								{
									// The device type default on 404 is 4 here as well, stored at
									// index 1.
									gnTXDeviceType[1] = 4;
									this.customSocketTX2DeviceTypeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx2"]["device_type"][0]) + "mates tx2 device type";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx2"]["bat_gauge"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx2"]["bat_gauge"][0] == 310)
								{
									this.SendData(cmdSubTX2BatGauge);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx2"]["bat_gauge"][0] == 404)
								{
									gnTXBatGauge[1] = 0;
									this.customSocketTX2BatGaugeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx2"]["bat_gauge"][0]) + "mates tx2 bat guage";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx2"]["bat_lifetime"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx2"]["bat_lifetime"][0] == 310)
								{
									this.SendData(cmdSubTX2BatLifetime);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx2"]["bat_lifetime"][0] == 404)
								{
									gnTXBatLifetime[1] = 0;
									this.customSocketTX2BatLifetimeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx2"]["bat_lifetime"][0]) + "mates tx2 bat lifetime";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx2"]["bat_bars"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx2"]["bat_bars"][0] == 310)
								{
									this.SendData(cmdSubTX2BatBars);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx2"]["bat_bars"][0] == 404)
								{
									gnTXBatBars[1] = 0;
									this.customSocketTX2BatBarsHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx2"]["bat_bars"][0]) + "mates tx2 bat bars";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx2"]["agc"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx2"]["agc"][0] == 310)
								{
									this.SendData(cmdSubTX2AGC);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx2"]["agc"][0] == 404)
								{
									gnTXAGC[1] = "";
									this.customSocketTX2AGCHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx2"]["agc"][0]) + "mates tx2 agc";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
						}
						else if (o["osc"]["error"][0]["mates"]?["tx3"] != null)
						{
							// Transmitter 3 uses index 2 throughout, including gnRXLED[2] for its
							// led_active reply.
							if (o["osc"]["error"][0]["mates"]["tx3"]["active"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx3"]["active"][0] == 310)
								{
									this.SendData(cmdSubTX3Active);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx3"]["active"][0] == 404)
								{
									gnTXActive[2] = 0;
									this.customSocketTX3ActiveHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx3"]["active"][0]) + "mates tx3 active";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx3"]["led_active"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx3"]["led_active"][0] == 310)
								{
									this.SendData(cmdSubRX3LED);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx3"]["led_active"][0] == 404)
								{
									gnRXLED[2] = 0;
									this.customSocketRX3LEDHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx3"]["led_active"][0]) + "mates tx3 led active";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx3"]["device_type"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx3"]["device_type"][0] == 310)
								{
									this.SendData(cmdSubTX3DeviceType);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx3"]["device_type"][0] == 404)
								{
									gnTXDeviceType[2] = 4;
									this.customSocketTX3DeviceTypeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx3"]["device_type"][0]) + "mates tx3 device type";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx3"]["bat_gauge"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx3"]["bat_gauge"][0] == 310)
								{
									this.SendData(cmdSubTX3BatGauge);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx3"]["bat_gauge"][0] == 404)
								{
									gnTXBatGauge[2] = 0;
									this.customSocketTX3BatGaugeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx3"]["bat_gauge"][0]) + "mates tx3 bat guage";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx3"]["bat_lifetime"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx3"]["bat_lifetime"][0] == 310)
								{
									this.SendData(cmdSubTX3BatLifetime);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx3"]["bat_lifetime"][0] == 404)
								{
									gnTXBatLifetime[2] = 0;
									this.customSocketTX3BatLifetimeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx3"]["bat_lifetime"][0]) + "mates tx3 bat lifetime";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx3"]["bat_bars"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx3"]["bat_bars"][0] == 310)
								{
									this.SendData(cmdSubTX3BatBars);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx3"]["bat_bars"][0] == 404)
								{
									gnTXBatBars[2] = 0;
									this.customSocketTX3BatBarsHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx3"]["bat_bars"][0]) + "mates tx3 bat bars";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx3"]["agc"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx3"]["agc"][0] == 310)
								{
									this.SendData(cmdSubTX3AGC);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx3"]["agc"][0] == 404)
								{
									gnTXAGC[2] = "";
									this.customSocketTX3AGCHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx3"]["agc"][0]) + "mates tx3 agc";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
						}
						else if (o["osc"]["error"][0]["mates"]?["tx4"] != null)
						{
							// Transmitter 4 uses index 3 throughout, including gnRXLED[3].
							if (o["osc"]["error"][0]["mates"]["tx4"]["active"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx4"]["active"][0] == 310)
								{
									this.SendData(cmdSubTX4Active);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx4"]["active"][0] == 404)
								{
									gnTXActive[3] = 0;
									this.customSocketTX4ActiveHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx4"]["active"][0]) + "mates tx4 active";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx4"]["led_active"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx4"]["led_active"][0] == 310)
								{
									this.SendData(cmdSubRX4LED);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx4"]["led_active"][0] == 404)
								{
									gnRXLED[3] = 0;
									this.customSocketRX4LEDHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx4"]["led_active"][0]) + "mates tx4 led active";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx4"]["device_type"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx4"]["device_type"][0] == 310)
								{
									this.SendData(cmdSubTX4DeviceType);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx4"]["device_type"][0] == 404)
								{
									gnTXDeviceType[3] = 4;
									this.customSocketTX4DeviceTypeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx4"]["device_type"][0]) + "mates tx4 device type";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx4"]["bat_gauge"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx4"]["bat_gauge"][0] == 310)
								{
									this.SendData(cmdSubTX4BatGauge);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx4"]["bat_gauge"][0] == 404)
								{
									gnTXBatGauge[3] = 0;
									this.customSocketTX4BatGaugeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx4"]["bat_gauge"][0]) + "mates tx4 bat guage";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx4"]["bat_lifetime"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx4"]["bat_lifetime"][0] == 310)
								{
									this.SendData(cmdSubTX4BatLifetime);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx4"]["bat_lifetime"][0] == 404)
								{
									gnTXBatLifetime[3] = 0;
									this.customSocketTX4BatLifetimeHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx4"]["bat_lifetime"][0]) + "mates tx4 bat lifetime";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx4"]["bat_bars"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx4"]["bat_bars"][0] == 310)
								{
									this.SendData(cmdSubTX4BatBars);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx4"]["bat_bars"][0] == 404)
								{
									gnTXBatBars[3] = 0;
									this.customSocketTX4BatBarsHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx4"]["bat_bars"][0]) + "mates tx4 bat bars";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}
							else if (o["osc"]["error"][0]["mates"]["tx4"]["agc"] != null)
							{
								if ((int)o["osc"]["error"][0]["mates"]["tx4"]["agc"][0] == 310)
								{
									this.SendData(cmdSubTX4AGC);
								}
								else if ((int)o["osc"]["error"][0]["mates"]["tx4"]["agc"][0] == 404)
								{
									gnTXAGC[3] = "";
									this.customSocketTX4AGCHandler(this, new EventArgs());
								}
								else
								{
									OSCError = Convert.ToString((int)o["osc"]["error"][0]["mates"]["tx4"]["agc"][0]) + "mates tx4 agc";
									this.customSocketOSCErrorHandler(this, new EventArgs());
								}
							}								
						}

						#endregion

						else if (o["osc"]["error"][0]["osc"]?["state"]?["subscribe"] != null)
						{
							// A subscribe report holds a code and, optionally, the command it
							// refers to. With [7, "cmd"], OSCError becomes "Error #7 for command
							// cmd". ElementAtOrDefault(1) returns null for a single-element array
							// and the string cast keeps null, so [7] falls to the next test. A
							// code of 0 or below raises no event at all.
							if ((int)o["osc"]["error"][0]["osc"]["state"]["subscribe"][0] > 0 && (string)o["osc"]["error"][0]["osc"]["state"]["subscribe"].ElementAtOrDefault(1) != null)
							{
								OSCError = "Error #" + Convert.ToString((int)o["osc"]["error"][0]["osc"]["state"]["subscribe"][0]) + " for command " + Convert.ToString((string)o["osc"]["error"][0]["osc"]["state"]["subscribe"][1]);
								this.customSocketOSCErrorHandler(this, new EventArgs());
							
							}
							else if ((int)o["osc"]["error"][0]["osc"]["state"]["subscribe"][0] > 0)
							{
								// Without a command text, OSCError reads "Error #7state
								// subscribe", with no space between the code and the label.
								OSCError = "Error #" + Convert.ToString((int)o["osc"]["error"][0]["osc"]["state"]["subscribe"][0]) + "state subscribe";
								this.customSocketOSCErrorHandler(this, new EventArgs());
							}
						}
						
						else
						{
							// An error element whose first key matches none of the families above
							// only raises the generic receive event; OSCError keeps its previous
							// text.
							this.customSocketReceiveHandler(this, new EventArgs());
						}
						
					}
					#endregion
				}
				#endregion
				#region DEVICE
				else if (o["device"] != null)
				{
					
					#region NAME
					// Value messages carry the value itself at the leaf, e.g.
					// {"device":{"name":"Hall"}}. A JSON null at the leaf still passes the != null
					// test, because the indexer returns a JValue of type Null. The (String) cast
					// then stores C# null.
					if (o["device"]["name"] != null)
					{
						gsDeviceName = (String)o["device"]["name"];
						this.customSocketDeviceNameHandler(this, new EventArgs());
					}
					#endregion
					#region LOCATION
					else if (o["device"]["location"] != null)
					{
						// Location and position copy their strings the same way, without trimming
						// or checking.
						gsDeviceLocation = (String)o["device"]["location"];
						this.customSocketDeviceLocationHandler(this, new EventArgs());
					}
					#endregion
					#region POSITION
					else if (o["device"]["position"] != null)
					{
						gsDevicePosition = (String)o["device"]["position"];
						this.customSocketDevicePositionHandler(this, new EventArgs());
					}
					#endregion	
					#region LED
					else if (o["device"]["led"] != null)
					{
						// A led object without brightness changes nothing and raises no event.
						if (o["device"]["led"]["brightness"] != null)
						{
							// The value goes through (int) and then Convert.ToInt16. For example,
							// 80 is stored as 80, while 40000 throws OverflowException, leaves
							// gnDeviceBrightness unchanged and skips the event.
							gnDeviceBrightness = Convert.ToInt16((int)o["device"]["led"]["brightness"]);
							this.customSocketDeviceBrightnessHandler(this, new EventArgs());
						}
					}
					#endregion
					#region IDENTITY
					else if (o["device"]["identity"] != null)
					{
						if (o["device"]["identity"]["product"] != null)
						{
							gsDeviceIdentityProduct = (String)o["device"]["identity"]["product"];
							// The product string also decides gnDevice: one literal gives 2, the
							// other gives 4, and any other text, null included, gives 0. The
							// comparison is exact and case-sensitive, so a lower-case variant of
							// either literal gives 0.
							if (gsDeviceIdentityProduct == "SLDW2CH")
							{
								gnDevice = 2;
							}
							else if (gsDeviceIdentityProduct == "SLDW4CH")
							{
								gnDevice = 4;
							}
							else
							{
								gnDevice = 0;
							}
							// The event is raised only after both gsDeviceIdentityProduct and
							// gnDevice are set, so handlers reading both see matching values.
							this.customSocketDeviceIdentityProductHandler(this, new EventArgs());
						}
						else if (o["device"]["identity"]["version"] != null)
						{
							gsDeviceIdentityVersion = (String)o["device"]["identity"]["version"];
							this.customSocketDeviceIdentityVersionHandler(this, new EventArgs());
						}
						else if (o["device"]["identity"]["serial"] != null)
						{
							gsDeviceIdentitySerial = (String)o["device"]["identity"]["serial"];
							this.customSocketDeviceIdentitySerialHandler(this, new EventArgs());
						}
					}
					#endregion
					#region IDENTIFICATION
					else if (o["device"]["identification"]["visual"] != null)
					{
						// The bool cast turns true into 1 and false into 0 in gnDeviceVisual.
						gnDeviceVisual = Convert.ToInt16((bool)o["device"]["identification"]["visual"]);
						this.customSocketDeviceVisualHandler(this, new EventArgs());
					}
					#endregion
				}
				
				#endregion
				#region AUDIO
				else if (o["audio"] != null)
				{
					#region RX

					// Here the receivers form an else-if chain, so one audio value message updates
					// one receiver only, unlike the error branch above. Within a receiver, low_cut
					// is checked before equalizer.
					if (o["audio"]["rx1"] != null)
					{
						if (o["audio"]["rx1"]["low_cut"] != null)
						{
							// The boolean is stored as 1 or 0 in gnRXLowCut[0].
							gnRXLowCut[0] = Convert.ToInt16((bool)o["audio"]["rx1"]["low_cut"]);
							this.customSocketRX1LowCutHandler(this, new EventArgs());
						}
						else if (o["audio"]["rx1"]["equalizer"] != null)
						{
							if (o["audio"]["rx1"]["equalizer"]["preset"] != null)
							{
								// EquPresetConverter turns the preset text into the number kept in
								// gnRXEquPreset[0]; its result is stored as returned.
								gnRXEquPreset[0] = EquPresetConverter((String)o["audio"]["rx1"]["equalizer"]["preset"]);
								this.customSocketRX1EquPresetHandler(this, new EventArgs());
							}
							else if (o["audio"]["rx1"]["equalizer"]["custom"] != null)
							{
								JToken RX1EQCustomLevels = o["audio"]["rx1"]["equalizer"]["custom"];
								// Values<Int16>() converts each element and ToArray builds a new
								// array, so gnRX1EQCustom is replaced, not filled. A seven-value
								// list gives seven entries; a five-value list gives only five. An
								// element outside the Int16 range throws during ToArray, and the
								// old array stays in place.
								gnRX1EQCustom = RX1EQCustomLevels.Values<Int16>().ToArray();
								this.customSocketRX1EQLevelsHandler(this, new EventArgs());
							}							
						}
					}
					else if (o["audio"]["rx2"] != null)
					{
						if (o["audio"]["rx2"]["low_cut"] != null)
						{
							gnRXLowCut[1] = Convert.ToInt16((bool)o["audio"]["rx2"]["low_cut"]);
							this.customSocketRX2LowCutHandler(this, new EventArgs());
						}
						else if (o["audio"]["rx2"]["equalizer"] != null)
						{
							if (o["audio"]["rx2"]["equalizer"]["preset"] != null)
							{
								gnRXEquPreset[1] = EquPresetConverter((String)o["audio"]["rx2"]["equalizer"]["preset"]);
								this.customSocketRX2EquPresetHandler(this, new EventArgs());
							}
							else if (o["audio"]["rx2"]["equalizer"]["custom"] != null)
							{
								JToken RX2EQCustomLevels = o["audio"]["rx2"]["equalizer"]["custom"];
								// gnRX2EQCustom is replaced the same way, with its length taken
								// from the payload.
								gnRX2EQCustom = RX2EQCustomLevels.Values<Int16>().ToArray();
								this.customSocketRX2EQLevelsHandler(this, new EventArgs());
							}
						}
					}
					else if (o["audio"]["rx3"] != null)
					{
						if (o["audio"]["rx3"]["low_cut"] != null)
						{
							gnRXLowCut[2] = Convert.ToInt16((bool)o["audio"]["rx3"]["low_cut"]);
							this.customSocketRX3LowCutHandler(this, new EventArgs());
						}
						else if (o["audio"]["rx3"]["equalizer"] != null)
						{
							if (o["audio"]["rx3"]["equalizer"]["preset"] != null)
							{
								gnRXEquPreset[2] = EquPresetConverter((String)o["audio"]["rx3"]["equalizer"]["preset"]);
								this.customSocketRX3EquPresetHandler(this, new EventArgs());
							}
							else if (o["audio"]["rx3"]["equalizer"]["custom"] != null)
							{

								// gnRX3EQCustom is likewise swapped for a new array built from the
								// payload.
								JToken RX3EQCustomLevels = o["audio"]["rx3"]["equalizer"]["custom"];
								gnRX3EQCustom = RX3EQCustomLevels.Values<Int16>().ToArray();
								this.customSocketRX3EQLevelsHandler(this, new EventArgs());
							}
						}
					}
					else if (o["audio"]["rx4"] != null)
					{
						if (o["audio"]["rx4"]["low_cut"] != null)
						{
							gnRXLowCut[3] = Convert.ToInt16((bool)o["audio"]["rx4"]["low_cut"]);
							this.customSocketRX4LowCutHandler(this, new EventArgs());
						}
						else if (o["audio"]["rx4"]["equalizer"] != null)
						{
							if (o["audio"]["rx4"]["equalizer"]["preset"] != null)
							{
								gnRXEquPreset[3] = EquPresetConverter((String)o["audio"]["rx4"]["equalizer"]["preset"]);
								this.customSocketRX4EquPresetHandler(this, new EventArgs());
							}
							else if (o["audio"]["rx4"]["equalizer"]["custom"] != null)
							{
								// Receiver 4's custom levels replace gnRX4EQCustom in the same
								// manner.
								JToken RX4EQCustomLevels = o["audio"]["rx4"]["equalizer"]["custom"];
								gnRX4EQCustom = RX4EQCustomLevels.Values<Int16>().ToArray();
								this.customSocketRX4EQLevelsHandler(this, new EventArgs());
							}
						}
					}
					#endregion				
				}
				#endregion
				#region M
				else if (o["m"] != null)
				{	
					#region MIXER		
					// A mixer object without level is ignored and raises no event, and so is a
					// receiver object without level below.
					if (o["m"]["mixer"] != null)
					{
						if (o["m"]["mixer"]["level"] != null)
						{
							// The (Int16) token cast throws for values outside -32768 to 32767,
							// the same limit the Convert.ToInt16 calls below enforce. For example,
							// -20 is stored as -20.
							gnMixerLevelDb = (Int16)o["m"]["mixer"]["level"];
							this.customSocketMixerOutLevelDbHandler(this, new EventArgs());
						}
					}
					#endregion
					#region RX
					else if (o["m"]["rx1"] != null)
					{
						if (o["m"]["rx1"]["level"] != null)
						{
							// Receiver n's level is stored at gnRXLevelDb[n-1]; only the first
							// receiver key present is handled.
							gnRXLevelDb[0] = Convert.ToInt16((int)o["m"]["rx1"]["level"]);
							this.customSocketRX1OutLevelDbHandler(this, new EventArgs());
						}
					}
					else if (o["m"]["rx2"] != null)
					{
						if (o["m"]["rx2"]["level"] != null)
						{
							gnRXLevelDb[1] = Convert.ToInt16((int)o["m"]["rx2"]["level"]);
							this.customSocketRX2OutLevelDbHandler(this, new EventArgs());
						}
					}
					else if (o["m"]["rx3"] != null)
					{
						if (o["m"]["rx3"]["level"] != null)
						{
							gnRXLevelDb[2] = Convert.ToInt16((int)o["m"]["rx3"]["level"]);
							this.customSocketRX3OutLevelDbHandler(this, new EventArgs());
						}
					}
					else if (o["m"]["rx4"] != null)
					{
						if (o["m"]["rx4"]["level"] != null)
						{
							gnRXLevelDb[3] = Convert.ToInt16((int)o["m"]["rx4"]["level"]);
							this.customSocketRX4OutLevelDbHandler(this, new EventArgs());
						}
					}
					#endregion
				}
				#endregion
				#region RX
				else if (o["rx1"] != null)
				{
					#region NAME
					// In receiver value messages, receiver n writes index n-1 of each RX array.
					// Keys are tried in the order name, state, rf_quality, warnings, mute_state,
					// mute_mode, pair, identification, so only the first one present is read.
					if (o["rx1"]["name"] != null)
					{
						gsRXName[0] = (String)o["rx1"]["name"];
						this.customSocketRX1NameHandler(this, new EventArgs());
					}
					#endregion
					#region STATE
					else if (o["rx1"]["state"] != null)
					{
						// The raw state text is kept in gsRXState[0] and also reduced to a 1 or 0
						// flag in gnTXActive[0] through StateConverter.
						gsRXState[0] = (String)o["rx1"]["state"];
						if (StateConverter(gsRXState[0]))
						{
							gnTXActive[0] = 1;
						}
						else
						{
							gnTXActive[0] = 0;
						}
						// Both events fire, state first. A receiver state message therefore also
						// refreshes subscribers of transmitter 1's active flag, which shares
						// gnTXActive[0] with the mates active reply.
						this.customSocketRX1StateHandler(this, new EventArgs());
						this.customSocketTX1ActiveHandler(this, new EventArgs());
					}
					#endregion
					#region SIGNAL
					else if (o["rx1"]["rf_quality"] != null)
					{
						// rf_quality goes through (int) and Convert.ToInt16, so it must be an
						// integer-compatible value within the Int16 range.
						gnRXRFSignal[0] = Convert.ToInt16((int)o["rx1"]["rf_quality"]);
						this.customSocketRX1RFSignalHandler(this, new EventArgs());
					}
					#endregion
					#region WARNINGS
					else if (o["rx1"]["warnings"] != null)
					{
						// Only the first warning is kept: ["a","b"] stores "a". For an empty list,
						// FirstOrDefault returns null, the cast keeps null, and ?? stores empty
						// text.
						gsRXWarnings[0] = (String)o["rx1"]["warnings"].FirstOrDefault() ?? "";
						this.customSocketRX1WarningsHandler(this, new EventArgs());
					}
					#endregion
					#region MUTESTATE
					else if (o["rx1"]["mute_state"] != null)
					{
						// true is stored as 1 and false as 0.
						gnRXMuteState[0] = Convert.ToInt16((bool)o["rx1"]["mute_state"]);
						this.customSocketRX1MuteStateHandler(this, new EventArgs());
					}
					#endregion
					#region MUTEMODE
					else if (o["rx1"]["mute_mode"] != null)
					{
						// MuteModeConverter maps the mode text to the number stored in
						// gnRXMuteMode[0].
						gnRXMuteMode[0] = MuteModeConverter((String)o["rx1"]["mute_mode"]);
						this.customSocketRX1MuteModeHandler(this, new EventArgs());
					}
					#endregion
					#region PAIR
					else if (o["rx1"]["pair"] != null)
					{
						// pair is an object and only its enable member is read; a pair object
						// without enable is ignored and raises no event.
						if (o["rx1"]["pair"]["enable"] != null)
						{
							gnRXPairing[0] = Convert.ToInt16((bool)o["rx1"]["pair"]["enable"]);
							this.customSocketRX1PairingHandler(this, new EventArgs());
						}
					}
					#endregion
					#region IDENTIFICATION
					else if (o["rx1"]["identification"] != null)
					{
						// An identification object without visual is likewise ignored.
						if (o["rx1"]["identification"]["visual"] != null)
						{
						gnRXVisual[0] = Convert.ToInt16((bool)o["rx1"]["identification"]["visual"]);
						this.customSocketRX1VisualHandler(this, new EventArgs());
						}
					}
					#endregion
				}
				else if (o["rx2"] != null)
				{
					#region NAME
					// Receiver 2 uses index 1 of every RX array and raises the RX2 events.
					if (o["rx2"]["name"] != null)
					{
						gsRXName[1] = (String)o["rx2"]["name"];
						this.customSocketRX2NameHandler(this, new EventArgs());
					}
					#endregion
					#region STATE
					else if (o["rx2"]["state"] != null)
					{
						gsRXState[1] = (String)o["rx2"]["state"];
						if (StateConverter(gsRXState[1]))
						{
							gnTXActive[1] = 1;
						}
						else
						{
							gnTXActive[1] = 0;
						}
						// As for receiver 1, the state event is followed by the transmitter 2
						// active event, because gnTXActive[1] changed too.
						this.customSocketRX2StateHandler(this, new EventArgs());
						this.customSocketTX2ActiveHandler(this, new EventArgs());
					}
					#endregion
					#region SIGNAL
					else if (o["rx2"]["rf_quality"] != null)
					{
						gnRXRFSignal[1] = Convert.ToInt16((int)o["rx2"]["rf_quality"]);
						this.customSocketRX2RFSignalHandler(this, new EventArgs());
					}
					#endregion
					#region WARNINGS
					else if (o["rx2"]["warnings"] != null)
					{
						gsRXWarnings[1] = (String)o["rx2"]["warnings"].FirstOrDefault() ?? "";
						this.customSocketRX2WarningsHandler(this, new EventArgs());
					}
					#endregion
					#region MUTESTATE
					else if (o["rx2"]["mute_state"] != null)
					{
						gnRXMuteState[1] = Convert.ToInt16((bool)o["rx2"]["mute_state"]);
						this.customSocketRX2MuteStateHandler(this, new EventArgs());
					}
					#endregion
					#region MUTEMODE
					else if (o["rx2"]["mute_mode"] != null)
					{
						gnRXMuteMode[1] = MuteModeConverter((String)o["rx2"]["mute_mode"]);
						this.customSocketRX2MuteModeHandler(this, new EventArgs());
					}
					#endregion
					#region PAIR
					else if (o["rx2"]["pair"] != null)
					{
						if (o["rx2"]["pair"]["enable"] != null)
						{
							gnRXPairing[1] = Convert.ToInt16((bool)o["rx2"]["pair"]["enable"]);
							this.customSocketRX2PairingHandler(this, new EventArgs());
						}
					}
					#endregion
					#region IDENTIFICATION
					else if (o["rx2"]["identification"] != null)
					{
						if (o["rx2"]["identification"]["visual"] != null)
						{
							gnRXVisual[1] = Convert.ToInt16((bool)o["rx2"]["identification"]["visual"]);
							this.customSocketRX2VisualHandler(this, new EventArgs());
						}
					}
					#endregion
				}
				else if (o["rx3"] != null)
				{
					#region NAME
					// Receiver 3 uses index 2 of every RX array and raises the RX3 events.
					if (o["rx3"]["name"] != null)
					{
						gsRXName[2] = (String)o["rx3"]["name"];
						this.customSocketRX3NameHandler(this, new EventArgs());
					}
					#endregion
					#region STATE
					else if (o["rx3"]["state"] != null)
					{
						gsRXState[2] = (String)o["rx3"]["state"];
						if (StateConverter(gsRXState[2]))
						{
							gnTXActive[2] = 1;
						}
						else
						{
							gnTXActive[2] = 0;
						}
						// The state event is followed by the transmitter 3 active event,
						// reflecting the new gnTXActive[2].
						this.customSocketRX3StateHandler(this, new EventArgs());
						this.customSocketTX3ActiveHandler(this, new EventArgs());
					}
					#endregion
					#region SIGNAL
					else if (o["rx3"]["rf_quality"] != null)
					{
						gnRXRFSignal[2] = Convert.ToInt16((int)o["rx3"]["rf_quality"]);
						this.customSocketRX3RFSignalHandler(this, new EventArgs());
					}
					#endregion
					#region WARNINGS
					else if (o["rx3"]["warnings"] != null)
					{
						gsRXWarnings[2] = (String)o["rx3"]["warnings"].FirstOrDefault() ?? "";
						this.customSocketRX3WarningsHandler(this, new EventArgs());
					}
					#endregion
					#region MUTESTATE
					else if (o["rx3"]["mute_state"] != null)
					{
						gnRXMuteState[2] = Convert.ToInt16((bool)o["rx3"]["mute_state"]);
						this.customSocketRX3MuteStateHandler(this, new EventArgs());
					}
					#endregion
					#region MUTEMODE
					else if (o["rx3"]["mute_mode"] != null)
					{
						gnRXMuteMode[2] = MuteModeConverter((String)o["rx3"]["mute_mode"]);
						this.customSocketRX3MuteModeHandler(this, new EventArgs());
					}
					#endregion
					#region PAIR
					else if (o["rx3"]["pair"] != null)
					{
						if (o["rx3"]["pair"]["enable"] != null)
						{
							gnRXPairing[2] = Convert.ToInt16((bool)o["rx3"]["pair"]["enable"]);
							this.customSocketRX3PairingHandler(this, new EventArgs());
						}
					}
					#endregion
					#region IDENTIFICATION
					else if (o["rx3"]["identification"] != null)
					{
						if (o["rx3"]["identification"]["visual"] != null)
						{
							gnRXVisual[2] = Convert.ToInt16((bool)o["rx3"]["identification"]["visual"]);
							this.customSocketRX3VisualHandler(this, new EventArgs());
						}
					}
					#endregion
				}
				else if (o["rx4"] != null)
				{
					#region NAME
					// Receiver 4 uses index 3 of every RX array and raises the RX4 events.
					if (o["rx4"]["name"] != null)
					{
						gsRXName[3] = (String)o["rx4"]["name"];
						this.customSocketRX4NameHandler(this, new EventArgs());
					}
					#endregion
					#region STATE
					else if (o["rx4"]["state"] != null)
					{
						gsRXState[3] = (String)o["rx4"]["state"];
						if (StateConverter(gsRXState[3]))
						{
							gnTXActive[3] = 1;
						}
						else
						{
							gnTXActive[3] = 0;
						}
						// The state event is followed by the transmitter 4 active event,
						// reflecting the new gnTXActive[3].
						this.customSocketRX4StateHandler(this, new EventArgs());
						this.customSocketTX4ActiveHandler(this, new EventArgs());
					}
					#endregion
					#region SIGNAL
					else if (o["rx4"]["rf_quality"] != null)
					{
						gnRXRFSignal[3] = Convert.ToInt16((int)o["rx4"]["rf_quality"]);
						this.customSocketRX4RFSignalHandler(this, new EventArgs());
					}
					#endregion
					#region WARNINGS
					else if (o["rx4"]["warnings"] != null)
					{
						gsRXWarnings[3] = (String)o["rx4"]["warnings"].FirstOrDefault() ?? "";
						this.customSocketRX4WarningsHandler(this, new EventArgs());
					}
					#endregion
					#region MUTESTATE
					else if (o["rx4"]["mute_state"] != null)
					{
						gnRXMuteState[3] = Convert.ToInt16((bool)o["rx4"]["mute_state"]);
						this.customSocketRX4MuteStateHandler(this, new EventArgs());
					}
					#endregion
					#region MUTEMODE
					else if (o["rx4"]["mute_mode"] != null)
					{
						gnRXMuteMode[3] = MuteModeConverter((String)o["rx4"]["mute_mode"]);
						this.customSocketRX4MuteModeHandler(this, new EventArgs());
					}
					#endregion
					#region PAIR
					else if (o["rx4"]["pair"] != null)
					{
						if (o["rx4"]["pair"]["enable"] != null)
						{
							gnRXPairing[3] = Convert.ToInt16((bool)o["rx4"]["pair"]["enable"]);
							this.customSocketRX4PairingHandler(this, new EventArgs());
						}
					}
					#endregion
					#region IDENTIFICATION
					else if (o["rx4"]["identification"] != null)
					{
						if (o["rx4"]["identification"]["visual"] != null)
						{
							gnRXVisual[3] = Convert.ToInt16((bool)o["rx4"]["identification"]["visual"]);
							this.customSocketRX4VisualHandler(this, new EventArgs());
						}
					}
					#endregion
				}
				#endregion
				#region MATES
				else if (o["mates"] != null)
				{
					#region TX1
					// Here tx1 to tx4 are separate if statements, so one mates message can update
					// several transmitters, in order tx1 to tx4. Within a transmitter only the
					// first recognised key is read.
					if (o["mates"]["tx1"] != null)
					{
						#region TX ACTIVE
						if (o["mates"]["tx1"]["active"] != null)
						{
							// Writes the same gnTXActive[0] that an rx1 state message derives, so
							// whichever of the two messages arrives last decides the value.
							gnTXActive[0] = Convert.ToInt16((bool)o["mates"]["tx1"]["active"]);
							this.customSocketTX1ActiveHandler(this, new EventArgs());
						}
						#endregion
						#region CH ACTIVE
						else if (o["mates"]["tx1"]["led_active"] != null)
						{
							// led_active under tx1 updates receiver 1's gnRXLED[0] and raises the
							// RX1 LED event.
							gnRXLED[0] = Convert.ToInt16((bool)o["mates"]["tx1"]["led_active"]);
							this.customSocketRX1LEDHandler(this, new EventArgs());
						}
						#endregion
						#region DEVICE TYPE
						else if (o["mates"]["tx1"]["device_type"] != null)
						{
							// DeviceTypeConverter maps the type text to the number kept in
							// gnTXDeviceType[0].
							gnTXDeviceType[0] = DeviceTypeConverter((String)o["mates"]["tx1"]["device_type"]);
							this.customSocketTX1DeviceTypeHandler(this, new EventArgs());
						}
						#endregion
						#region BAT GAUGE
						else if (o["mates"]["tx1"]["bat_gauge"] != null)
						{
							// The battery gauge goes through the (Int16) token cast, so an
							// out-of-range value throws and leaves the old value.
							gnTXBatGauge[0] = (Int16)o["mates"]["tx1"]["bat_gauge"];
							this.customSocketTX1BatGaugeHandler(this, new EventArgs());
						}
						#endregion
						#region BAT LIFETIME
						else if (o["mates"]["tx1"]["bat_lifetime"] != null)
						{
							// Convert.ToUInt16 accepts 0 to 65535. For example, 90 is stored as
							// 90, while a negative lifetime throws OverflowException, keeps the
							// old value and skips the event.
							gnTXBatLifetime[0] = Convert.ToUInt16((int)o["mates"]["tx1"]["bat_lifetime"]);
							this.customSocketTX1BatLifetimeHandler(this, new EventArgs());
						}
						#endregion
						#region BAT BARS
						else if (o["mates"]["tx1"]["bat_bars"] != null)
						{
							// bat_bars is stored as Int16, like the gauge.
							gnTXBatBars[0] = (Int16)o["mates"]["tx1"]["bat_bars"];
							this.customSocketTX1BatBarsHandler(this, new EventArgs());
						}
						#endregion
						#region AGC
						else if (o["mates"]["tx1"]["agc"] != null)
						{
							// agc is stored as text, without conversion.
							gnTXAGC[0] = (String)o["mates"]["tx1"]["agc"];
							this.customSocketTX1AGCHandler(this, new EventArgs());
						}
						#endregion
					}
					#endregion
					#region TX2
					// Transmitter 2 writes index 1 of each TX array and gnRXLED[1].
					if (o["mates"]["tx2"] != null)
					{
						#region TX ACTIVE
						if (o["mates"]["tx2"]["active"] != null)
						{
							gnTXActive[1] = Convert.ToInt16((bool)o["mates"]["tx2"]["active"]);
							this.customSocketTX2ActiveHandler(this, new EventArgs());
						}
						#endregion
						#region CH ACTIVE
						else if (o["mates"]["tx2"]["led_active"] != null)
						{
							gnRXLED[1] = Convert.ToInt16((bool)o["mates"]["tx2"]["led_active"]);
							this.customSocketRX2LEDHandler(this, new EventArgs());
						}
						#endregion
						#region DEVICE TYPE
						else if (o["mates"]["tx2"]["device_type"] != null)
						{
							gnTXDeviceType[1] = DeviceTypeConverter((String)o["mates"]["tx2"]["device_type"]);
							this.customSocketTX2DeviceTypeHandler(this, new EventArgs());
						}
						#endregion
						#region BAT GAUGE
						else if (o["mates"]["tx2"]["bat_gauge"] != null)
						{
							gnTXBatGauge[1] = (Int16)o["mates"]["tx2"]["bat_gauge"];
							this.customSocketTX2BatGaugeHandler(this, new EventArgs());
						}
						#endregion
						#region BAT LIFETIME
						else if (o["mates"]["tx2"]["bat_lifetime"] != null)
						{
							gnTXBatLifetime[1] = Convert.ToUInt16((int)o["mates"]["tx2"]["bat_lifetime"]);
							this.customSocketTX2BatLifetimeHandler(this, new EventArgs());
						}
						#endregion
						#region BAT BARS
						else if (o["mates"]["tx2"]["bat_bars"] != null)
						{
							gnTXBatBars[1] = (Int16)o["mates"]["tx2"]["bat_bars"];
							this.customSocketTX2BatBarsHandler(this, new EventArgs());
						}
						#endregion
						#region AGC
						else if (o["mates"]["tx2"]["agc"] != null)
						{
							gnTXAGC[1] = (String)o["mates"]["tx2"]["agc"];
							this.customSocketTX2AGCHandler(this, new EventArgs());
						}
						#endregion
					}
					#endregion
					#region TX3
					// Transmitter 3 writes index 2 of each TX array and gnRXLED[2].
					if (o["mates"]["tx3"] != null)
					{
						#region TX ACTIVE
						if (o["mates"]["tx3"]["active"] != null)
						{
							gnTXActive[2] = Convert.ToInt16((bool)o["mates"]["tx3"]["active"]);
							this.customSocketTX3ActiveHandler(this, new EventArgs());
						}
						#endregion
						#region CH ACTIVE
						else if (o["mates"]["tx3"]["led_active"] != null)
						{
							gnRXLED[2] = Convert.ToInt16((bool)o["mates"]["tx3"]["led_active"]);
							this.customSocketRX3LEDHandler(this, new EventArgs());
						}
						#endregion
						#region DEVICE TYPE
						else if (o["mates"]["tx3"]["device_type"] != null)
						{
							gnTXDeviceType[2] = DeviceTypeConverter((String)o["mates"]["tx3"]["device_type"]);
							this.customSocketTX3DeviceTypeHandler(this, new EventArgs());
						}
						#endregion
						#region BAT GAUGE
						else if (o["mates"]["tx3"]["bat_gauge"] != null)
						{
							gnTXBatGauge[2] = (Int16)o["mates"]["tx3"]["bat_gauge"];
							this.customSocketTX3BatGaugeHandler(this, new EventArgs());
						}
						#endregion
						#region BAT LIFETIME
						else if (o["mates"]["tx3"]["bat_lifetime"] != null)
						{
							gnTXBatLifetime[2] = Convert.ToUInt16((int)o["mates"]["tx3"]["bat_lifetime"]);
							this.customSocketTX3BatLifetimeHandler(this, new EventArgs());
						}
						#endregion
						#region BAT BARS
						else if (o["mates"]["tx3"]["bat_bars"] != null)
						{
							gnTXBatBars[2] = (Int16)o["mates"]["tx3"]["bat_bars"];
							this.customSocketTX3BatBarsHandler(this, new EventArgs());
						}
						#endregion
						#region AGC
						else if (o["mates"]["tx3"]["agc"] != null)
						{
							gnTXAGC[2] = (String)o["mates"]["tx3"]["agc"];
							this.customSocketTX3AGCHandler(this, new EventArgs());
						}
						#endregion
					}
					#endregion
					#region TX4
					// Transmitter 4 writes index 3 of each TX array and gnRXLED[3].
					if (o["mates"]["tx4"] != null)
					{
						#region TX ACTIVE
						if (o["mates"]["tx4"]["active"] != null)
						{
							gnTXActive[3] = Convert.ToInt16((bool)o["mates"]["tx4"]["active"]);
							this.customSocketTX4ActiveHandler(this, new EventArgs());
						}
						#endregion
						#region CH ACTIVE
						else if (o["mates"]["tx4"]["led_active"] != null)
						{
							gnRXLED[3] = Convert.ToInt16((bool)o["mates"]["tx4"]["led_active"]);
							this.customSocketRX4LEDHandler(this, new EventArgs());
						}
						#endregion
						#region DEVICE TYPE
						else if (o["mates"]["tx4"]["device_type"] != null)
						{
							gnTXDeviceType[3] = DeviceTypeConverter((String)o["mates"]["tx4"]["device_type"]);
							this.customSocketTX4DeviceTypeHandler(this, new EventArgs());
						}
						#endregion
						#region BAT GAUGE
						else if (o["mates"]["tx4"]["bat_gauge"] != null)
						{
							gnTXBatGauge[3] = (Int16)o["mates"]["tx4"]["bat_gauge"];
							this.customSocketTX4BatGaugeHandler(this, new EventArgs());
						}
						#endregion
						#region BAT LIFETIME
						else if (o["mates"]["tx4"]["bat_lifetime"] != null)
						{
							gnTXBatLifetime[3] = Convert.ToUInt16((int)o["mates"]["tx4"]["bat_lifetime"]);
							this.customSocketTX4BatLifetimeHandler(this, new EventArgs());
						}
						#endregion
						#region BAT BARS
						else if (o["mates"]["tx4"]["bat_bars"] != null)
						{
							gnTXBatBars[3] = (Int16)o["mates"]["tx4"]["bat_bars"];
							this.customSocketTX4BatBarsHandler(this, new EventArgs());
						}
						#endregion
						#region AGC
						else if (o["mates"]["tx4"]["agc"] != null)
						{
							gnTXAGC[3] = (String)o["mates"]["tx4"]["agc"];
							this.customSocketTX4AGCHandler(this, new EventArgs());
						}
						#endregion
					}
					#endregion
				}
				#endregion
				else
				{
					// A message whose top-level key is none of osc, device, audio, m, rx1 to rx4
					// or mates only raises the generic receive event; this method stores nothing
					// from it.
					this.customSocketReceiveHandler(this, new EventArgs());
				}
			}
			catch (Exception e)
			{
				// Only e.Message is logged, prefixed with the class and method names. The stack
				// trace is dropped and the exception is not rethrown, so the caller is not told
				// that the message failed.
				ErrorLog.Error(string.Format("[EvvoDexClass]---[ProcessFeedback]Exception Error: {0}]", e.Message));
			}
		}
	}
}
