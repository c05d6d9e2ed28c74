using System;
using System.Xml.Serialization;

namespace Elephant
{//   sturcture model in config
    /// <summary>
    /// Saved and loaded with XmlSerializer, so each public read/write property becomes an XML
    /// element of the same name under a Config root element. Only the public property names make up
    /// the file format; the private backing fields can be renamed freely.
    /// </summary>
    [Serializable]
    public class Config
    {


            /// <summary>
            /// XmlSerializer needs a public parameterless constructor to create the object before
            /// filling it. Keep this one if any other constructor is added, or building the
            /// serializer for this type fails.
            /// </summary>
            public Config()
        {
        }

        /// <summary>
        /// Every setting is a string and none is parsed here, so a value that is not a valid number
        /// or flag shows up only in the code that reads it. An element missing from an older file
        /// leaves its property null, and an empty element gives an empty string, so callers must
        /// handle both. A null property is left out when saving, so it stays absent in the next
        /// file.
        /// </summary>
        private string dmode;
        /// <summary>
        /// A property is read and written only while both its getter and setter stay public. Making
        /// either one non-public drops the element from the file without an error.
        /// </summary>
        public string DirectMode { get { return dmode; } set { dmode = value; } }
        private string descape;
        public string DisableEscape { get { return descape; } set { descape = value; } }
        private string hmouse;
        public string HideMouse { get { return hmouse; } set { hmouse = value; } }
        private string mouseswitch;
        /// <summary>
        /// As with every property here, this exact spelling is the element name in saved files.
        /// Renaming it means values stored under the old name are no longer filled on load.
        /// </summary>
        public string MouseButonsSwitch { get { return mouseswitch; } set { mouseswitch = value; } }
        private string mbutton;
        public string MiddleButon { get { return mbutton; } set { mbutton = value; } }
        private string xbutton1;
        public string ExtraButton1 { get { return xbutton1; } set { xbutton1 = value; } }
        private string xbutton2;
        public string ExtraButton2 { get { return xbutton2; } set { xbutton2 = value; } }
        private string sensitivity;
        public string DefaultSensitivity { get { return sensitivity; } set { sensitivity = value; } }
        private string mididefault;
        public string MIDIModeDefault { get { return mididefault; } set { mididefault = value; } }
        private string numeration;
        public string HideButtonsNumbers { get { return numeration; } set { numeration = value; } }
        private string encodermode;
        public string MIDIEncoderMode { get { return encodermode; } set { encodermode = value; } }

        private string midimode3fh;
        public string MIDIMode3Fh_41h { get { return midimode3fh; } set { midimode3fh = value; } }
        /// <summary>
        /// Channel and CC number settings for buttons 1 to 12 form two parallel series paired by
        /// the number in the name. Add or remove an index in both series together.
        /// </summary>
        private string midichan1;
        public string ButtonMIDI1Channel { get { return midichan1; } set { midichan1 = value; } }
        private string midichan2;
        public string ButtonMIDI2Channel { get { return midichan2; } set { midichan2 = value; } }
        private string midichan3;
        public string ButtonMIDI3Channel { get { return midichan3; } set { midichan3 = value; } }
        private string midichan4;
        public string ButtonMIDI4Channel { get { return midichan4; } set { midichan4 = value; } }
        private string midichan5;
        public string ButtonMIDI5Channel { get { return midichan5; } set { midichan5 = value; } }
        private string midichan6;
        public string ButtonMIDI6Channel { get { return midichan6; } set { midichan6 = value; } }
        private string midichan7;
        public string ButtonMIDI7Channel { get { return midichan7; } set { midichan7 = value; } }
        private string midichan8;
        public string ButtonMIDI8Channel { get { return midichan8; } set { midichan8 = value; } }
        private string midichan9;
        public string ButtonMIDI9Channel { get { return midichan9; } set { midichan9 = value; } }
        private string midichan10;
        public string ButtonMIDI10Channel { get { return midichan10; } set { midichan10 = value; } }
        private string midichan11;
        public string ButtonMIDI11Channel { get { return midichan11; } set { midichan11 = value; } }
        private string midichan12;
        public string ButtonMIDI12Channel { get { return midichan12; } set { midichan12 = value; } }
        /// <summary>
        /// CC number for the button with the same index in the channel series above.
        /// </summary>
        private string midiccval1;
        public string ButtonMIDI1CCNumber { get { return midiccval1; } set { midiccval1 = value; } }
        private string midiccval2;
        public string ButtonMIDI2CCNumber { get { return midiccval2; } set { midiccval2 = value; } }
        private string midiccval3;
        public string ButtonMIDI3CCNumber { get { return midiccval3; } set { midiccval3 = value; } }
        private string midiccval4;
        public string ButtonMIDI4CCNumber { get { return midiccval4; } set { midiccval4 = value; } }
        private string midiccval5;
        public string ButtonMIDI5CCNumber { get { return midiccval5; } set { midiccval5 = value; } }
        private string midiccval6;
        public string ButtonMIDI6CCNumber { get { return midiccval6; } set { midiccval6 = value; } }
        private string midiccval7;
        public string ButtonMIDI7CCNumber { get { return midiccval7; } set { midiccval7 = value; } }
        private string midiccval8;
        public string ButtonMIDI8CCNumber { get { return midiccval8; } set { midiccval8 = value; } }
        private string midiccval9;
        public string ButtonMIDI9CCNumber { get { return midiccval9; } set { midiccval9 = value; } }
        private string midiccval10;
        public string ButtonMIDI10CCNumber { get { return midiccval10; } set { midiccval10 = value; } }
        private string midiccval11;
        public string ButtonMIDI11CCNumber { get { return midiccval11; } set { midiccval11 = value; } }
        private string midiccval12;
        public string ButtonMIDI12CCNumber { get { return midiccval12; } set { midiccval12 = value; } }

        /// <summary>
        /// Each hotkey is a separate element rather than a list entry, so another key needs its own
        /// property here.
        /// </summary>
        private string hotVRTa;
        public string hotVRT { get { return hotVRTa; } set { hotVRTa = value; } }
        private string hotHRZa;
        public string hotHRZ { get { return hotHRZa; } set { hotHRZa = value; } }
        private string hotKNBa;
        public string hotKNB { get { return hotKNBa; } set { hotKNBa = value; } }
        private string hotCOMa;
        public string hotCOM { get { return hotCOMa; } set { hotCOMa = value; } }
        private string hotSCRa;
        public string hotSCR { get { return hotSCRa; } set { hotSCRa = value; } }
        private string hotMIDIa;
        public string hotMIDI { get { return hotMIDIa; } set { hotMIDIa = value; } }
        private string hotESCAPEa;
        public string hotESCAPE { get { return hotESCAPEa; } set { hotESCAPEa = value; } }
        private string ultraMiddlea;
        public string UltraMiddle { get { return ultraMiddlea; } set { ultraMiddlea = value; } }
        private string ultraXtra1a;
        public string UltraXtra1 { get { return ultraXtra1a; } set { ultraXtra1a = value; } }
        private string ultraXtra2a;
        public string UltraXtra2 { get { return ultraXtra2a; } set { ultraXtra2a = value; } }
        private string scrubbt1a;
        public string Scrubbt1 { get { return scrubbt1a; } set { scrubbt1a = value; } }
        private string MIDBT1middleBa;
        public string MIDBT1middleB { get { return MIDBT1middleBa; } set { MIDBT1middleBa = value; } }
        private string MIDBT2middleBa;
        public string MIDBT2middleB { get { return MIDBT2middleBa; } set { MIDBT2middleBa = value; } }
        private string MIDBT3middleBa;
        public string MIDBT3middleB { get { return MIDBT3middleBa; } set { MIDBT3middleBa = value; } }
        private string MIDBT4middleBa;
        public string MIDBT4middleB { get { return MIDBT4middleBa; } set { MIDBT4middleBa = value; } }
        private string MIDBT1xtra1Ba;
        public string MIDBT1xtra1B { get { return MIDBT1xtra1Ba; } set { MIDBT1xtra1Ba = value; } }
        private string MIDBT2xtra1Ba;
        public string MIDBT2xtra1B { get { return MIDBT2xtra1Ba; } set { MIDBT2xtra1Ba = value; } }
        private string MIDBT3xtra1Ba;
        public string MIDBT3xtra1B { get { return MIDBT3xtra1Ba; } set { MIDBT3xtra1Ba = value; } }
        private string MIDBT4xtra1Ba;
        public string MIDBT4xtra1B { get { return MIDBT4xtra1Ba; } set { MIDBT4xtra1Ba = value; } }
        private string MIDBT1xtra2Ba;
        public string MIDBT1xtra2B { get { return MIDBT1xtra2Ba; } set { MIDBT1xtra2Ba = value; } }
        private string MIDBT2xtra2Ba;
        public string MIDBT2xtra2B { get { return MIDBT2xtra2Ba; } set { MIDBT2xtra2Ba = value; } }
        private string MIDBT3xtra2Ba;
        public string MIDBT3xtra2B { get { return MIDBT3xtra2Ba; } set { MIDBT3xtra2Ba = value; } }
        private string MIDBT4xtra2Ba;
        public string MIDBT4xtra2B { get { return MIDBT4xtra2Ba; } set { MIDBT4xtra2Ba = value; } }

        /// <summary>
        /// Numbered 2 through 12. Because each number is its own element, adding a button means
        /// adding a property, not an item to a collection.
        /// </summary>
        private string hotkeyMBT2a;
        public string hotMBT2 { get { return hotkeyMBT2a; } set { hotkeyMBT2a = value; } }
        private string hotkeyMBT3a;
        public string hotMBT3 { get { return hotkeyMBT3a; } set { hotkeyMBT3a = value; } }
        private string hotkeyMBT4a;
        public string hotMBT4 { get { return hotkeyMBT4a; } set { hotkeyMBT4a = value; } }
        private string hotkeyMBT5a;
        public string hotMBT5 { get { return hotkeyMBT5a; } set { hotkeyMBT5a = value; } }
        private string hotkeyMBT6a;
        public string hotMBT6 { get { return hotkeyMBT6a; } set { hotkeyMBT6a = value; } }
        private string hotkeyMBT7a;
        public string hotMBT7 { get { return hotkeyMBT7a; } set { hotkeyMBT7a = value; } }
        private string hotkeyMBT8a;
        public string hotMBT8 { get { return hotkeyMBT8a; } set { hotkeyMBT8a = value; } }
        private string hotkeyMBT9a;
        public string hotMBT9 { get { return hotkeyMBT9a; } set { hotkeyMBT9a = value; } }
        private string hotkeyMBT10a;
        public string hotMBT10 { get { return hotkeyMBT10a; } set { hotkeyMBT10a = value; } }
        private string hotkeyMBT11a;
        public string hotMBT11 { get { return hotkeyMBT11a; } set { hotkeyMBT11a = value; } }
        private string hotkeyMBT12a;
        public string hotMBT12 { get { return hotkeyMBT12a; } set { hotkeyMBT12a = value; } }
        private string returnHotkeya;
        public string returnHotkey { get { return returnHotkeya; } set { returnHotkeya = value; } }

        private string Encoder1a;
        public string Encoder1 { get { return Encoder1a; } set { Encoder1a = value; } }
        private string Encoder2a;
        public string Encoder2 { get { return Encoder2a; } set { Encoder2a = value; } }
        private string destroyMa;
        public string destroyM { get { return destroyMa; } set { destroyMa = value; } }
        private string customMIDa;
        public string customMID { get { return customMIDa; } set { customMIDa = value; } }
        private string customXT1a;
        public string customXT1 { get { return customXT1a; } set { customXT1a = value; } }
        private string customXT2a;
        public string customXT2 { get { return customXT2a; } set { customXT2a = value; } }
        private string Scrub1a;
        public string Scrub1 { get { return Scrub1a; } set { Scrub1a = value; } }
        private string Scrub2a;
        public string Scrub2 { get { return Scrub2a; } set { Scrub2a = value; } }
        private string Scrub3a;
        public string Scrub3 { get { return Scrub3a; } set { Scrub3a = value; } }
        private string McuPlaySTopaa;
        public string McuPlayST { get { return McuPlaySTopaa; } set { McuPlaySTopaa = value; } }

        private string ReturnModea;
        public string ReturnMode { get { return ReturnModea; } set { ReturnModea = value; } }
        private string Lockeda;
        public string Locked { get { return Lockeda; } set { Lockeda = value; } }
        private string Inverta;
        public string Invert { get { return Inverta; } set { Inverta = value; } }
        private string InvertCombia;
        public string InvertCombiA { get { return InvertCombia; } set { InvertCombia = value; } }
        private string InvertVerta;
        public string InvertVertA { get { return InvertVerta; } set { InvertVerta = value; } }
        private string InvertHoriza;
        public string InvertHorizA { get { return InvertHoriza; } set { InvertHoriza = value; } }
        private string InvertKnoba;
        public string InvertKnobA { get { return InvertKnoba; } set { InvertKnoba = value; } }
        private string StopMCUa;
        public string StopMCU { get { return StopMCUa; } set { StopMCUa = value; } }

        /// <summary>
        /// SB1 to SB12 and ZB1 to ZB12 are twelve-entry series kept as individual elements. Their
        /// names are written to the file as they stand, so changing one loses its stored value.
        /// </summary>
        private string SB1A;
        public string SB1 { get { return SB1A; } set { SB1A = value; } }
        private string SB2A;
        public string SB2 { get { return SB2A; } set { SB2A = value; } }
        private string SB3A;
        public string SB3 { get { return SB3A; } set { SB3A = value; } }
        private string SB4A;
        public string SB4 { get { return SB4A; } set { SB4A = value; } }
        private string SB5A;
        public string SB5 { get { return SB5A; } set { SB5A = value; } }
        private string SB6A;
        public string SB6 { get { return SB6A; } set { SB6A = value; } }
        private string SB7A;
        public string SB7 { get { return SB7A; } set { SB7A = value; } }
        private string SB8A;
        public string SB8 { get { return SB8A; } set { SB8A = value; } }
        private string SB9A;
        public string SB9 { get { return SB9A; } set { SB9A = value; } }
        private string SB10A;
        public string SB10 { get { return SB10A; } set { SB10A = value; } }
        private string SB11A;
        public string SB11 { get { return SB11A; } set { SB11A = value; } }
        private string SB12A;
        public string SB12 { get { return SB12A; } set { SB12A = value; } }

        private string ZB1A;
        public string ZB1 { get { return ZB1A; } set { ZB1A = value; } }
        private string ZB2A;
        public string ZB2 { get { return ZB2A; } set { ZB2A = value; } }
        private string ZB3A;
        public string ZB3 { get { return ZB3A; } set { ZB3A = value; } }
        private string ZB4A;
        public string ZB4 { get { return ZB4A; } set { ZB4A = value; } }
        private string ZB5A;
        public string ZB5 { get { return ZB5A; } set { ZB5A = value; } }
        private string ZB6A;
        public string ZB6 { get { return ZB6A; } set { ZB6A = value; } }
        private string ZB7A;
        public string ZB7 { get { return ZB7A; } set { ZB7A = value; } }
        private string ZB8A;
        public string ZB8 { get { return ZB8A; } set { ZB8A = value; } }
        private string ZB9A;
        public string ZB9 { get { return ZB9A; } set { ZB9A = value; } }
        private string ZB10A;
        public string ZB10 { get { return ZB10A; } set { ZB10A = value; } }
        private string ZB11A;
        public string ZB11 { get { return ZB11A; } set { ZB11A = value; } }
        private string ZB12A;
        public string ZB12 { get { return ZB12A; } set { ZB12A = value; } }

        private string Shuttlea;
        public string Shuttle { get { return Shuttlea; } set { Shuttlea = value; } }
        private string scruba;
        public string ScrubK { get { return scruba; } set { scruba = value; } }
        private string mcurec;
        public string MCUrec { get { return mcurec; } set { mcurec = value; } }
        private string shuttlesensa;
        public string ShuttleSensOn { get { return shuttlesensa; } set { shuttlesensa = value; } }
        private string shuttletexaa;
        public string ShuttleSLevel { get { return shuttletexaa; } set { shuttletexaa = value; } }
        private string scrubsensya;
        public string ScrubSensOn { get { return scrubsensya; } set { scrubsensya = value; } }
        private string scrubtextya;
        public string ScrubSlevel { get { return scrubtextya; } set { scrubtextya = value; } }
        private string inpla;
        public string MouseInPlace { get { return inpla; } set { inpla = value; } }

        private string trackballa;
        public string TrackBall { get { return trackballa; } set { trackballa = value; } }
        private string hotKey1a;
        public string HotKey1 { get { return hotKey1a; } set { hotKey1a = value; } }
        private string hotKey2a;
        public string HotKey2 { get { return hotKey2a; } set { hotKey2a = value; } }
        private string hotKey3a;
        public string HotKey3 { get { return hotKey3a; } set { hotKey3a = value; } }
        private string hotKey4a;
        public string HotKey4 { get { return hotKey4a; } set { hotKey4a = value; } }
        private string hotKey5a;
        public string HotKey5 { get { return hotKey5a; } set { hotKey5a = value; } }
        private string hotKey6a;
        public string HotKey6 { get { return hotKey6a; } set { hotKey6a = value; } }
        private string hotKey7a;
        public string HotKey7 { get { return hotKey7a; } set { hotKey7a = value; } }
        private string hotKey8a;
        public string HotKey8 { get { return hotKey8a; } set { hotKey8a = value; } }
        private string hotKey9a;
        public string HotKey9 { get { return hotKey9a; } set { hotKey9a = value; } }
        private string hotKey10a;
        public string HotKey10 { get { return hotKey10a; } set { hotKey10a = value; } }
        private string hotKey11a;
        public string HotKey11 { get { return hotKey11a; } set { hotKey11a = value; } }
        private string hotKey12a;
        public string HotKey12 { get { return hotKey12a; } set { hotKey12a = value; } }
        private string on1a;
        public string On1 { get { return on1a; } set { on1a = value; } }
        private string on2a;
        public string On2 { get { return on2a; } set { on2a = value; } }
        /// <summary>
        /// XmlIgnore keeps this public field out of saved files, and loading never fills it. It is
        /// null right after deserialization, and anything put in it lasts only while the object is
        /// in memory.
        /// </summary>
        [XmlIgnore]
        public string additionalInfo;
    }
}
