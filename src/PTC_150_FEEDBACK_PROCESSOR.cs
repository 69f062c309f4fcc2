/*
 * Converts between the camera's serial strings and the control system's analog and digital
 * signals. Changes on the red gain, blue gain and brightness inputs each split the 8-bit value
 * into two 4-bit halves. Those halves are sent as characters on TO_CAMERA_TX$, followed by a
 * trailing ÿ; the nine PRESETSPEED inputs send their index and a clamped speed the same way.
 * Incoming strings that contain the byte pair 0, 17 are read at fixed byte positions to drive
 * power, pan/tilt reverse, autofocus and white-balance flags, and to rebuild the red and blue gain
 * feedback from nibbles. LogosSplusInitialize must create and register every signal before
 * attaching the handlers, and the four sending handlers share only the TX output, where each new
 * string replaces the previous one.
 */
using System;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_PTC_150_FEEDBACK_PROCESSOR
{
    public class UserModuleClass_PTC_150_FEEDBACK_PROCESSOR : Crestron.Logos.SplusObjects.SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// Input slot numbers. Analog and string inputs share one index space: 0–2 are the level
        /// inputs, 3 is the receive string, and PRESETSPEED starts at 4 and takes slots 4 through
        /// 12.
        /// </summary>
        const uint RGAIN_8BIT_IN__AnalogSerialInput__ = 0;
        const uint BGAIN_8BIT_IN__AnalogSerialInput__ = 1;
        const uint BRIGHTNESS_8BIT_IN__AnalogSerialInput__ = 2;
        const uint FROM_CAMERA_RX__DOLLAR____AnalogSerialInput__ = 3;
        const uint PRESETSPEED__AnalogSerialInput__ = 4;
        /// <summary>
        /// Output slot numbers. Digital outputs and analog/serial outputs are numbered separately,
        /// so both POWER_STATUS and RGAIN_8BIT_FB use 0.
        /// </summary>
        const uint POWER_STATUS__DigitalOutput__ = 0;
        const uint PAN_REV_STATUS__DigitalOutput__ = 1;
        const uint TILT_REV_STATUS__DigitalOutput__ = 2;
        const uint AF_STATUS__DigitalOutput__ = 3;
        const uint WB_AUTO__DigitalOutput__ = 4;
        const uint WB_MANUAL__DigitalOutput__ = 5;
        const uint RGAIN_8BIT_FB__AnalogSerialOutput__ = 0;
        const uint BGAIN_8BIT_FB__AnalogSerialOutput__ = 1;
        const uint TO_CAMERA_TX__DOLLAR____AnalogSerialOutput__ = 2;
        Crestron.Logos.SplusObjects.AnalogInput RGAIN_8BIT_IN;
        Crestron.Logos.SplusObjects.AnalogInput BGAIN_8BIT_IN;
        Crestron.Logos.SplusObjects.AnalogInput BRIGHTNESS_8BIT_IN;
        Crestron.Logos.SplusObjects.StringInput FROM_CAMERA_RX__DOLLAR__;
        /// <summary>
        /// One-based array of nine analog inputs, filled in LogosSplusInitialize; element 0 is
        /// never assigned.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput> PRESETSPEED;
        Crestron.Logos.SplusObjects.DigitalOutput POWER_STATUS;
        Crestron.Logos.SplusObjects.DigitalOutput PAN_REV_STATUS;
        Crestron.Logos.SplusObjects.DigitalOutput TILT_REV_STATUS;
        Crestron.Logos.SplusObjects.DigitalOutput AF_STATUS;
        Crestron.Logos.SplusObjects.DigitalOutput WB_AUTO;
        Crestron.Logos.SplusObjects.DigitalOutput WB_MANUAL;
        Crestron.Logos.SplusObjects.AnalogOutput RGAIN_8BIT_FB;
        Crestron.Logos.SplusObjects.AnalogOutput BGAIN_8BIT_FB;
        Crestron.Logos.SplusObjects.StringOutput TO_CAMERA_TX__DOLLAR__;
        SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Handles a change on any PRESETSPEED element, sends a three-character command built from
        /// that element's index and its clamped value, and returns this.
        /// </summary>
        object PRESETSPEED_OnChange_0(Object __EventInfo__)
        
            {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
                ushort LASTVALUE = 0;
                
                
                __context__.SourceCodeLine = 181;
                // GetLastModifiedArrayIndex gives the one-based element that fired, so the value
                // read is the one that just changed.
                LASTVALUE = PRESETSPEED[ Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ] .UshortValue;
                __context__.SourceCodeLine = 183;
                // Clamps the speed to the range 1..18. For example, 0 becomes 1 and 25 becomes 18;
                // values already in range pass unchanged.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LASTVALUE < 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 184;
                    LASTVALUE = (ushort) ( 1 ) ; 
                    } 
                
                __context__.SourceCodeLine = 187;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LASTVALUE > 18 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 188;
                    LASTVALUE = (ushort) ( 18 ) ; 
                    } 
                
                __context__.SourceCodeLine = 191;
                // The first character is the zero-based preset index (element 3 sends Chr(2)),
                // then the clamped speed, then ÿ. Element 3 set to 25 therefore sends Chr(2),
                // Chr(18), ÿ.
                TO_CAMERA_TX__DOLLAR__  .UpdateValue ( Functions.Chr ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) -1 )  + Functions.Chr ( LASTVALUE )  + "ÿ" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the red gain level as two nibble characters plus ÿ. The brightness and blue gain
    /// handlers below use the same encoding on their own inputs.
    /// </summary>
    object RGAIN_8BIT_IN_OnChange_1(Object __EventInfo__)
    {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            ushort LOCALUPPER = 0;
            ushort LOCALLOWER = 0;
            
            
            __context__.SourceCodeLine = 197;
            // Masking with 240 keeps bits 4–7, and dividing by 16 shifts them down to 0..15. For
            // 183, 183 & 240 = 176 and 176 / 16 = 11.
            LOCALUPPER = (ushort) ( (RGAIN_8BIT_IN  .UshortValue & 240) ) ; 
            __context__.SourceCodeLine = 198;
            LOCALUPPER = (ushort) ( (LOCALUPPER / 16) ) ; 
            __context__.SourceCodeLine = 199;
            // Masking with 15 keeps bits 0–3, so 183 gives 7 and the string sent is Chr(11),
            // Chr(7), ÿ. Bits above bit 7 are dropped: 300 sends Chr(2), Chr(12).
            LOCALLOWER = (ushort) ( (RGAIN_8BIT_IN  .UshortValue & 15) ) ; 
            __context__.SourceCodeLine = 201;
            TO_CAMERA_TX__DOLLAR__  .UpdateValue ( Functions.Chr ( LOCALUPPER )  + Functions.Chr ( LOCALLOWER )  + "ÿ" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
        return this;
        
    }
    
/// <summary>
/// Same nibble split as the red gain handler, applied to BGAIN_8BIT_IN and written to the same TX
/// output.
/// </summary>
object BGAIN_8BIT_IN_OnChange_2(Object __EventInfo__)
    {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            ushort LOCALUPPER = 0;
            ushort LOCALLOWER = 0;
            
            
            __context__.SourceCodeLine = 207;
            LOCALUPPER = (ushort) ( (BGAIN_8BIT_IN  .UshortValue & 240) ) ; 
            __context__.SourceCodeLine = 208;
            LOCALUPPER = (ushort) ( (LOCALUPPER / 16) ) ; 
            __context__.SourceCodeLine = 209;
            LOCALLOWER = (ushort) ( (BGAIN_8BIT_IN  .UshortValue & 15) ) ; 
            __context__.SourceCodeLine = 211;
            TO_CAMERA_TX__DOLLAR__  .UpdateValue ( Functions.Chr ( LOCALUPPER )  + Functions.Chr ( LOCALLOWER )  + "ÿ" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
        return this;
        
    }
    
/// <summary>
/// Same nibble split applied to BRIGHTNESS_8BIT_IN. The command carries no field naming which level
/// it is, so the three level handlers send strings of identical shape.
/// </summary>
object BRIGHTNESS_8BIT_IN_OnChange_3(Object __EventInfo__)
    {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            ushort LOCALUPPER = 0;
            ushort LOCALLOWER = 0;
            
            
            __context__.SourceCodeLine = 217;
            LOCALUPPER = (ushort) ( (BRIGHTNESS_8BIT_IN  .UshortValue & 240) ) ; 
            __context__.SourceCodeLine = 218;
            LOCALUPPER = (ushort) ( (LOCALUPPER / 16) ) ; 
            __context__.SourceCodeLine = 219;
            LOCALLOWER = (ushort) ( (BRIGHTNESS_8BIT_IN  .UshortValue & 15) ) ; 
            __context__.SourceCodeLine = 221;
            TO_CAMERA_TX__DOLLAR__  .UpdateValue ( Functions.Chr ( LOCALUPPER )  + Functions.Chr ( LOCALLOWER )  + "ÿ" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
        return this;
        
    }
    
/// <summary>
/// Parses a string received from the camera into the status outputs and the red and blue gain
/// feedback. Strings that do not contain the byte pair 0, 17 anywhere change no output.
/// </summary>
object FROM_CAMERA_RX__DOLLAR___OnChange_4(Object __EventInfo__)
    {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            ushort LOCALUPPER = 0;
            ushort LOCALLOWER = 0;
            ushort LOCALUPPER2 = 0;
            ushort LOCALLOWER2 = 0;
            
            
            __context__.SourceCodeLine = 229;
            // Find reports a nonzero position when the two-byte sequence occurs anywhere in the
            // string. The Byte reads below use absolute one-based positions from the start of the
            // string, not offsets from that match.
            if ( Functions.TestForTrue  ( ( Functions.Find( "" + (char) 0 + (char) 17 , FROM_CAMERA_RX__DOLLAR__ ))  ) ) 
                {
                __context__.SourceCodeLine = 231;
                // POWER_STATUS is set only when byte 3 equals 144 exactly; any other value clears
                // it.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Byte( FROM_CAMERA_RX__DOLLAR__ , 3 ) == 144 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 232;
                    POWER_STATUS.Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 234;
                    POWER_STATUS.Value = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 238;
                // Bit 0 of byte 15 drives PAN_REV_STATUS, and bit 1 of the same byte drives
                // TILT_REV_STATUS below, so each flag follows its own bit.
                if ( Functions.TestForTrue  ( ( Byte( FROM_CAMERA_RX__DOLLAR__ , 15 ) & 1)  ) ) 
                    {
                    __context__.SourceCodeLine = 240;
                    PAN_REV_STATUS.Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 242;
                    PAN_REV_STATUS.Value = (ushort) ( 0 ) ; 
                    }
                
                __context__.SourceCodeLine = 246;
                if ( Functions.TestForTrue  ( ( Byte( FROM_CAMERA_RX__DOLLAR__ , 15 ) & 2)  ) ) 
                    {
                    __context__.SourceCodeLine = 248;
                    TILT_REV_STATUS.Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 250;
                    TILT_REV_STATUS.Value = (ushort) ( 0 ) ; 
                    }
                
                __context__.SourceCodeLine = 254;
                // AF_STATUS follows an exact match of byte 12 against 2.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Byte( FROM_CAMERA_RX__DOLLAR__ , 12 ) == 2 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 255;
                    AF_STATUS.Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 257;
                    AF_STATUS.Value = (ushort) ( 0 ) ; 
                    }
                
                __context__.SourceCodeLine = 261;
                // Byte 7 picks the white-balance mode. A value of 4 sets auto and 5 sets manual;
                // any other value clears both, so at most one of the two outputs is ever high.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Byte( FROM_CAMERA_RX__DOLLAR__ , 7 ) == 4 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 262;
                    WB_AUTO.Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 263;
                    WB_MANUAL.Value = (ushort) ( 0 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 264;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Byte( FROM_CAMERA_RX__DOLLAR__ , 7 ) == 5 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 265;
                        WB_AUTO.Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 266;
                        WB_MANUAL.Value = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 268;
                        WB_AUTO.Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 269;
                        WB_MANUAL.Value = (ushort) ( 0 ) ; 
                        }
                    
                    }
                
                __context__.SourceCodeLine = 273;
                // Bytes 8 and 9 carry the red gain as high and low nibbles. Multiplying the high
                // one by 16 and ORing in the low one undoes the split made when sending: 11 and 7
                // give 176 | 7 = 183.
                LOCALUPPER = (ushort) ( Byte( FROM_CAMERA_RX__DOLLAR__ , 8 ) ) ; 
                __context__.SourceCodeLine = 274;
                LOCALLOWER = (ushort) ( Byte( FROM_CAMERA_RX__DOLLAR__ , 9 ) ) ; 
                __context__.SourceCodeLine = 277;
                LOCALUPPER = (ushort) ( (LOCALUPPER * 16) ) ; 
                __context__.SourceCodeLine = 280;
                RGAIN_8BIT_FB.Value = (ushort) ( (LOCALUPPER | LOCALLOWER) ) ; 
                __context__.SourceCodeLine = 283;
                // Bytes 10 and 11 rebuild the blue gain the same way, so 0x0A and 0x03 give 160 |
                // 3 = 163.
                LOCALUPPER2 = (ushort) ( Byte( FROM_CAMERA_RX__DOLLAR__ , 10 ) ) ; 
                __context__.SourceCodeLine = 284;
                LOCALLOWER2 = (ushort) ( Byte( FROM_CAMERA_RX__DOLLAR__ , 11 ) ) ; 
                __context__.SourceCodeLine = 287;
                LOCALUPPER2 = (ushort) ( (LOCALUPPER2 * 16) ) ; 
                __context__.SourceCodeLine = 290;
                BGAIN_8BIT_FB.Value = (ushort) ( (LOCALUPPER2 | LOCALLOWER2) ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
        return this;
        
    }
    
/// <summary>
/// Builds every input and output, registers each in its base-class list under its slot constant,
/// and only then attaches the change handlers. A handler can therefore never fire against an
/// unassigned field.
/// </summary>
public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        POWER_STATUS = new Crestron.Logos.SplusObjects.DigitalOutput( POWER_STATUS__DigitalOutput__, this );
        m_DigitalOutputList.Add( POWER_STATUS__DigitalOutput__, POWER_STATUS );
        
        PAN_REV_STATUS = new Crestron.Logos.SplusObjects.DigitalOutput( PAN_REV_STATUS__DigitalOutput__, this );
        m_DigitalOutputList.Add( PAN_REV_STATUS__DigitalOutput__, PAN_REV_STATUS );
        
        TILT_REV_STATUS = new Crestron.Logos.SplusObjects.DigitalOutput( TILT_REV_STATUS__DigitalOutput__, this );
        m_DigitalOutputList.Add( TILT_REV_STATUS__DigitalOutput__, TILT_REV_STATUS );
        
        AF_STATUS = new Crestron.Logos.SplusObjects.DigitalOutput( AF_STATUS__DigitalOutput__, this );
        m_DigitalOutputList.Add( AF_STATUS__DigitalOutput__, AF_STATUS );
        
        WB_AUTO = new Crestron.Logos.SplusObjects.DigitalOutput( WB_AUTO__DigitalOutput__, this );
        m_DigitalOutputList.Add( WB_AUTO__DigitalOutput__, WB_AUTO );
        
        WB_MANUAL = new Crestron.Logos.SplusObjects.DigitalOutput( WB_MANUAL__DigitalOutput__, this );
        m_DigitalOutputList.Add( WB_MANUAL__DigitalOutput__, WB_MANUAL );
        
        RGAIN_8BIT_IN = new Crestron.Logos.SplusObjects.AnalogInput( RGAIN_8BIT_IN__AnalogSerialInput__, this );
        m_AnalogInputList.Add( RGAIN_8BIT_IN__AnalogSerialInput__, RGAIN_8BIT_IN );
        
        BGAIN_8BIT_IN = new Crestron.Logos.SplusObjects.AnalogInput( BGAIN_8BIT_IN__AnalogSerialInput__, this );
        m_AnalogInputList.Add( BGAIN_8BIT_IN__AnalogSerialInput__, BGAIN_8BIT_IN );
        
        BRIGHTNESS_8BIT_IN = new Crestron.Logos.SplusObjects.AnalogInput( BRIGHTNESS_8BIT_IN__AnalogSerialInput__, this );
        m_AnalogInputList.Add( BRIGHTNESS_8BIT_IN__AnalogSerialInput__, BRIGHTNESS_8BIT_IN );
        
        // The array is created with nine elements and filled at indices 1..9, matching the
        // one-based index that GetLastModifiedArrayIndex reports.
        PRESETSPEED = new InOutArray<AnalogInput>( 9, this );
        for( uint i = 0; i < 9; i++ )
        {
            // Each element gets its own slot (4 + i) plus the shared base slot 4, and is
            // registered under its own slot.
            PRESETSPEED[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( PRESETSPEED__AnalogSerialInput__ + i, PRESETSPEED__AnalogSerialInput__, this );
            m_AnalogInputList.Add( PRESETSPEED__AnalogSerialInput__ + i, PRESETSPEED[i+1] );
        }
        
        RGAIN_8BIT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( RGAIN_8BIT_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RGAIN_8BIT_FB__AnalogSerialOutput__, RGAIN_8BIT_FB );
        
        BGAIN_8BIT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( BGAIN_8BIT_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( BGAIN_8BIT_FB__AnalogSerialOutput__, BGAIN_8BIT_FB );
        
        // The receive buffer holds up to 255 characters, which is far more than the highest byte
        // position read (15).
        FROM_CAMERA_RX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( FROM_CAMERA_RX__DOLLAR____AnalogSerialInput__, 255, this );
        m_StringInputList.Add( FROM_CAMERA_RX__DOLLAR____AnalogSerialInput__, FROM_CAMERA_RX__DOLLAR__ );
        
        TO_CAMERA_TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TO_CAMERA_TX__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TO_CAMERA_TX__DOLLAR____AnalogSerialOutput__, TO_CAMERA_TX__DOLLAR__ );
        
        
        // The same handler is attached to all nine preset inputs; it tells them apart through the
        // modified-array index.
        for( uint i = 0; i < 9; i++ )
            PRESETSPEED[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PRESETSPEED_OnChange_0, false ) );
        
        RGAIN_8BIT_IN.OnAnalogChange.Add( new InputChangeHandlerWrapper( RGAIN_8BIT_IN_OnChange_1, false ) );
        BGAIN_8BIT_IN.OnAnalogChange.Add( new InputChangeHandlerWrapper( BGAIN_8BIT_IN_OnChange_2, false ) );
        BRIGHTNESS_8BIT_IN.OnAnalogChange.Add( new InputChangeHandlerWrapper( BRIGHTNESS_8BIT_IN_OnChange_3, false ) );
        FROM_CAMERA_RX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_CAMERA_RX__DOLLAR___OnChange_4, false ) );
        
        // The NVRAM structure declares no fields, so this module keeps no stored values between
        // restarts.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding straight to the base constructor;
    /// all signal setup waits for LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_PTC_150_FEEDBACK_PROCESSOR ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, giving an integer rather than a bool result.
    /// </summary>
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    /// <summary>
    /// Empty non-volatile storage structure handed to the base class through the NVRAM property.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
        
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
     /// <summary>
     /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of bool; Wait gives 0 when
     /// the timeout passes without a signal.
     /// </summary>
     public class __CEvent__ : CEvent
     {
        public __CEvent__() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
     }
     /// <summary>
     /// Wraps CMutex in the same way, with WaitForMutex returning 1 or 0 in place of bool.
     /// </summary>
     public class __CMutex__ : CMutex
     {
         public __CMutex__() {}
         public void Close() { base.Close(); }
         public void ReleaseMutex() { base.ReleaseMutex(); }
         public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
     }
}
}
