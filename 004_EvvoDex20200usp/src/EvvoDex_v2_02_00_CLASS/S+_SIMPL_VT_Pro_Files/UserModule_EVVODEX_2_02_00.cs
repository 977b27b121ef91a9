using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_EVVODEX_2_02_00
{
    public partial class UserModuleClass_EVVODEX_2_02_00 : Crestron.Logos.SplusObjects.SplusObject
    {
        private void INIT(Crestron.Logos.SplusObjects.SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 233;
            MCRFENLANIX = new WelnoVan.EvvoDexClass();
            __context__.SourceCodeLine = 237;
            Trace( "EvvoDex ClientModule ver. {0:d}.{1:d}.{2:d}. \r\n", (ushort)( 2), (ushort)( 2), (ushort)( 0)) ; 
            __context__.SourceCodeLine = 239;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketReceive += new System.EventHandler(FENLANIX_SOCKETRECEIVE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 240;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketCommunicating += new System.EventHandler(FENLANIX_SOCKETCOMMUNICATING); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 242;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketOSCError += new System.EventHandler(FENLANIX_OSCERROR); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 244;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDeviceName += new System.EventHandler(FENLANIX_DEVICENAME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 245;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDeviceLocation += new System.EventHandler(FENLANIX_DEVICELOCATION); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 246;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDevicePosition += new System.EventHandler(FENLANIX_DEVICEPOSITION); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 247;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDeviceIdentityProduct += new System.EventHandler(FENLANIX_DEVICEIDENTITYPRODUCT); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 248;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDeviceIdentityVersion += new System.EventHandler(FENLANIX_DEVICEIDENTITYVERSION); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 249;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDeviceIdentitySerial += new System.EventHandler(FENLANIX_DEVICEIDENTITYSERIAL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 250;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDeviceVisual += new System.EventHandler(FENLANIX_DEVICEVISUAL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 251;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketDeviceBrightness += new System.EventHandler(FENLANIX_DEVICEBRIGHTNESS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 253;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketMixerOutLevelDb += new System.EventHandler(FENLANIX_MIXERLEVEL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 256;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX1Active += new System.EventHandler(FENLANIX_TX1ACTIVE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 257;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX1DeviceType += new System.EventHandler(FENLANIX_TX1DEVICETYPE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 258;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX1BatGauge += new System.EventHandler(FENLANIX_TX1BATGAUGE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 259;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX1BatLifetime += new System.EventHandler(FENLANIX_TX1BATLIFETIME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 260;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX1BatBars += new System.EventHandler(FENLANIX_TX1BATBARS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 261;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX1AGC += new System.EventHandler(FENLANIX_TX1AGC); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 263;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1RFSignal += new System.EventHandler(FENLANIX_RX1RFQUALITY); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 264;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1MuteMode += new System.EventHandler(FENLANIX_RX1MUTEMODE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 265;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1MuteState += new System.EventHandler(FENLANIX_RX1MUTESTATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 266;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1Pairing += new System.EventHandler(FENLANIX_RX1PAIR); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 267;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1Name += new System.EventHandler(FENLANIX_RX1NAME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 268;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1State += new System.EventHandler(FENLANIX_RX1STATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 269;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1LowCut += new System.EventHandler(FENLANIX_RX1LOWCUT); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 270;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1LED += new System.EventHandler(FENLANIX_RX1LED); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 271;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1EquPreset += new System.EventHandler(FENLANIX_RX1EQUPRESET); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 272;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1EQLevels += new System.EventHandler(FENLANIX_RX1EQLEVELS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 273;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1Visual += new System.EventHandler(FENLANIX_RX1VISUAL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 274;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1Warnings += new System.EventHandler(FENLANIX_RX1WARNINGS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 275;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX1OutLevelDb += new System.EventHandler(FENLANIX_RX1OUTLEVEL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 278;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX2Active += new System.EventHandler(FENLANIX_TX2ACTIVE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 279;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX2DeviceType += new System.EventHandler(FENLANIX_TX2DEVICETYPE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 280;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX2BatGauge += new System.EventHandler(FENLANIX_TX2BATGAUGE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 281;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX2BatLifetime += new System.EventHandler(FENLANIX_TX2BATLIFETIME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 282;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX2BatBars += new System.EventHandler(FENLANIX_TX2BATBARS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 283;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX2AGC += new System.EventHandler(FENLANIX_TX2AGC); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 285;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2RFSignal += new System.EventHandler(FENLANIX_RX2RFQUALITY); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 286;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2MuteMode += new System.EventHandler(FENLANIX_RX2MUTEMODE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 287;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2MuteState += new System.EventHandler(FENLANIX_RX2MUTESTATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 288;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2Pairing += new System.EventHandler(FENLANIX_RX2PAIR); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 289;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2Name += new System.EventHandler(FENLANIX_RX2NAME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 290;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2State += new System.EventHandler(FENLANIX_RX2STATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 291;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2LowCut += new System.EventHandler(FENLANIX_RX2LOWCUT); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 292;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2LED += new System.EventHandler(FENLANIX_RX2LED); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 293;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2EquPreset += new System.EventHandler(FENLANIX_RX2EQUPRESET); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 294;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2EQLevels += new System.EventHandler(FENLANIX_RX2EQLEVELS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 295;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2Visual += new System.EventHandler(FENLANIX_RX2VISUAL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 296;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2Warnings += new System.EventHandler(FENLANIX_RX2WARNINGS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 297;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX2OutLevelDb += new System.EventHandler(FENLANIX_RX2OUTLEVEL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 300;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX3Active += new System.EventHandler(FENLANIX_TX3ACTIVE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 301;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX3DeviceType += new System.EventHandler(FENLANIX_TX3DEVICETYPE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 302;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX3BatGauge += new System.EventHandler(FENLANIX_TX3BATGAUGE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 303;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX3BatLifetime += new System.EventHandler(FENLANIX_TX3BATLIFETIME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 304;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX3BatBars += new System.EventHandler(FENLANIX_TX3BATBARS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 305;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX3AGC += new System.EventHandler(FENLANIX_TX3AGC); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 307;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3RFSignal += new System.EventHandler(FENLANIX_RX3RFQUALITY); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 308;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3MuteMode += new System.EventHandler(FENLANIX_RX3MUTEMODE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 309;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3MuteState += new System.EventHandler(FENLANIX_RX3MUTESTATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 310;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3Pairing += new System.EventHandler(FENLANIX_RX3PAIR); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 311;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3Name += new System.EventHandler(FENLANIX_RX3NAME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 312;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3State += new System.EventHandler(FENLANIX_RX3STATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 313;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3LowCut += new System.EventHandler(FENLANIX_RX3LOWCUT); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 314;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3LED += new System.EventHandler(FENLANIX_RX3LED); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 315;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3EquPreset += new System.EventHandler(FENLANIX_RX3EQUPRESET); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 316;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3EQLevels += new System.EventHandler(FENLANIX_RX3EQLEVELS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 317;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3Visual += new System.EventHandler(FENLANIX_RX3VISUAL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 318;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3Warnings += new System.EventHandler(FENLANIX_RX3WARNINGS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 319;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX3OutLevelDb += new System.EventHandler(FENLANIX_RX3OUTLEVEL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 322;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX4Active += new System.EventHandler(FENLANIX_TX4ACTIVE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 323;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX4DeviceType += new System.EventHandler(FENLANIX_TX4DEVICETYPE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 324;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX4BatGauge += new System.EventHandler(FENLANIX_TX4BATGAUGE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 325;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX4BatLifetime += new System.EventHandler(FENLANIX_TX4BATLIFETIME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 326;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX4BatBars += new System.EventHandler(FENLANIX_TX4BATBARS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 327;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketTX4AGC += new System.EventHandler(FENLANIX_TX4AGC); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 329;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4RFSignal += new System.EventHandler(FENLANIX_RX4RFQUALITY); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 330;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4MuteMode += new System.EventHandler(FENLANIX_RX4MUTEMODE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 331;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4MuteState += new System.EventHandler(FENLANIX_RX4MUTESTATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 332;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4Pairing += new System.EventHandler(FENLANIX_RX4PAIR); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 333;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4Name += new System.EventHandler(FENLANIX_RX4NAME); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 334;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4State += new System.EventHandler(FENLANIX_RX4STATE); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 335;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4LowCut += new System.EventHandler(FENLANIX_RX4LOWCUT); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 336;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4LED += new System.EventHandler(FENLANIX_RX4LED); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 337;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4EquPreset += new System.EventHandler(FENLANIX_RX4EQUPRESET); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 338;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4EQLevels += new System.EventHandler(FENLANIX_RX4EQLEVELS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 339;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4Visual += new System.EventHandler(FENLANIX_RX4VISUAL); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 340;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4Warnings += new System.EventHandler(FENLANIX_RX4WARNINGS); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 341;
            try {g_criticalSection.Enter(); MCRFENLANIX.CustomSocketRX4OutLevelDb += new System.EventHandler(FENLANIX_RX4OUTLEVEL); } finally { g_criticalSection.Leave(); }


            __context__.SourceCodeLine = 343;
            MCRFENLANIX.Init( IPADDRESS.ToString() ) ; 
            
            
        }
        
    private object SUBSCRIBE_OnPush_0 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 351;
            MCRFENLANIX . Subscribe ( ) ;
            
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
private object SUBSCRIBE_OnRelease_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 352;
            MCRFENLANIX . Unsubscribe ( ) ;
            
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
private object BRIGHTNESS_OnChange_2 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 363;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( BRIGHTNESS  .UshortValue >= 0) ) && Functions.TestForTrue ( Functions.BoolToInt( BRIGHTNESS  .UshortValue <= 5) ) ) ) ) 
                { 
                __context__.SourceCodeLine = 363;
                MCRFENLANIX . SetBrightness ( (short) ( (int) ( BRIGHTNESS .UshortValue)) ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 364;
                if ( Functions.TestForTrue ( Functions.BoolToInt( BRIGHTNESS  .UshortValue > 5 )) ) 
                    { 
                    __context__.SourceCodeLine = 364;
                    MCRFENLANIX . SetBrightness ( (short) ( 5 )) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 365;
                    if ( Functions.TestForTrue ( Functions.BoolToInt( BRIGHTNESS  .UshortValue < 0 )) ) 
                        { 
                        __context__.SourceCodeLine = 365;
                        MCRFENLANIX . SetBrightness ( (short) ( 0 )) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 366;
                        MCRFENLANIX . SetBrightness ( (short) ( 0 )) ; 
                        }
                    
                    }
                
                }
            
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
private object RX1_IDENTIFY_OnPush_3 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 377;
            if ( Functions.TestForTrue  ( ( RX1_IDENTIFY_FB  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 377;
                MCRFENLANIX . SetRXIdentify ( (short) ( 1 ) , (short) ( 0 )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 378;
                MCRFENLANIX . SetRXIdentify ( (short) ( 1 ) , (short) ( 1 )) ; 
                } 
            
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
private object RX1_PAIR_OnPush_4 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 382;
            if ( Functions.TestForTrue  ( ( RX1_PAIR_FB  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 382;
                MCRFENLANIX . SetRXPair ( (short) ( 1 ) , (short) ( 0 )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 383;
                MCRFENLANIX . SetRXPair ( (short) ( 1 ) , (short) ( 1 )) ; 
                } 
            
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
private object RX1_MUTE_STATE_ON_OnPush_5 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 386;
            MCRFENLANIX . SetAudioMuteSwitch ( (short) ( 1 ) , (short) ( 1 )) ; 
            
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
private object RX1_MUTE_STATE_OFF_OnPush_6 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 387;
            MCRFENLANIX . SetAudioMuteSwitch ( (short) ( 1 ) , (short) ( 0 )) ; 
            
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
}

}
