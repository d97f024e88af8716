/*
 * Holds one fill-cup pressure setting and converts it to and from XML. The values are a
 * tray-temperature flag and a temperature, a starting pressure with its units, an optional ramp to
 * an end pressure, and an optional pull-down that can be held for a time. Serialize writes an
 * element named after the class; it holds the two temperature values and then a nested FillCup
 * element with the remaining twelve values in a fixed order. Deserialize reads them back by
 * position rather than by name, so the two methods must keep the same element order and the same
 * encoding for each value. ToString gives a tab-separated listing that is only meant for display.
 */
using System;
using System.Xml;

namespace RalmeNexUtilities
{
    using ClassLibMethodComponents;

    /// <summary>
    /// Contains the values needed for the pressure settings for the fill cup
    /// </summary>
    public class clsMethodComponent_FillCupSettings : cMethodComponent
    {
        /// <summary>
        /// The pressure to use
        /// </summary>
        private double pressure;
        /// <summary>
        /// The pressure units that the pressure is in
        /// </summary>
        private enumPressureUnits pressureUnits;
        /// <summary>
        /// Whether to ramp the pressure
        /// </summary>
        private bool rampPressure;
        /// <summary>
        /// The ramp mode for the pressure ramp
        /// </summary>
        private enumRampMode rampMode;
        /// <summary>
        /// The start ramp unit for the pressure ramp
        /// </summary>
        private enumRampMethod startRampBy;
        /// <summary>
        /// The start value to use for the ramp
        /// </summary>
        private double startRampValue;
        /// <summary>
        /// The end pressure for the pressure ramp
        /// </summary>
        private double endPressure;
        /// <summary>
        /// The pressure ramp units for the pressure ramp
        /// </summary>
        private enumRampMethod pressureRampBy;
        /// <summary>
        /// The value used for the ramp
        /// </summary>
        private double pressureRampValue;
        /// <summary>
        /// Whether to pull down
        /// </summary>
        private bool pullDown;
        /// <summary>
        /// The pressure for the pull down
        /// </summary>
        private double pullDownPressure;
        /// <summary>
        /// The pressure units used for the pull down
        /// </summary>
        private enumPressureUnits pullDownPressureUnits;
        /// <summary>
        /// Whether to hold the pull down
        /// </summary>
        private bool holdPullDown;
        /// <summary>
        /// The time to hold the pull down for
        /// </summary>
        private double timeToHold;
        /// <summary>
        /// Gets or sets the value determining whether to use the tray temperature
        /// </summary>
        public bool UseTrayTemperature { get; set; }
        /// <summary>
        /// Gets or sets the temperature to use for the fill cup
        /// </summary>
        public double Temperature { get; set; }
        /// <summary>
        /// Gets or sets the pressure to use when first applying pressure
        /// </summary>
        public double Pressure
        {
            // Like the other field-backed properties below, this is a plain pass-through with no
            // validation, so any double is kept, including negative or zero values.
            get { return pressure; }
            set { pressure = value; }
        }
        /// <summary>
        /// Gets or sets the pressure units that the starting pressure is in
        /// </summary>
        public enumPressureUnits PressureUnits
        {
            get { return pressureUnits; }
            set { pressureUnits = value; }
        }
        /// <summary>
        /// Gets or sets the value that determines whether to ramp the pressure
        /// </summary>
        public bool RampPressure
        {
            get { return rampPressure; }
            set { rampPressure = value; }
        }
        /// <summary>
        /// Gets or sets the ramp mode to use for the pressure ramp
        /// </summary>
        public enumRampMode RampMode
        {
            get { return rampMode; }
            set { rampMode = value; }
        }
        /// <summary>
        /// Gets or sets the ramp method to use to ramp the pressure
        /// </summary>
        public enumRampMethod StartRampBy
        {
            get { return startRampBy; }
            set { startRampBy = value; }
        }
        /// <summary>
        /// Gets or sets the value to use in the ramp when ramping the starting pressure
        /// </summary>
        public double StartRampValue
        {
            get { return startRampValue; }
            set { startRampValue = value; }
        }
        /// <summary>
        /// Gets or sets the ending pressure to ramp to
        /// </summary>
        public double EndPressure
        {
            get { return endPressure; }
            set { endPressure = value; }
        }
        /// <summary>
        /// Gets or sets the ramp method to use to ramp the ending pressure
        /// </summary>
        public enumRampMethod PressureRampBy
        {
            get { return pressureRampBy; }
            set { pressureRampBy = value; }
        }
        /// <summary>
        /// Gets or sets the value to use for the ramp to the ending pressure
        /// </summary>
        public double PressureRampValue
        {
            get { return pressureRampValue; }
            set { pressureRampValue = value; }
        }
        /// <summary>
        /// Gets or sets the value that determines whether to do the pull down stage
        /// </summary>
        public bool PullDown
        {
            get { return pullDown; }
            set { pullDown = value; }
        }
        /// <summary>
        /// Gets or sets the pressure to use for the pull down
        /// </summary>
        public double PullDownPressure
        {
            get { return pullDownPressure; }
            set { pullDownPressure = value; }
        }
        /// <summary>
        /// Gets or sets the pressure units to use for the pull down
        /// </summary>
        public enumPressureUnits PullDownPressureUnits
        {
            get { return pullDownPressureUnits; }
            set { pullDownPressureUnits = value; }
        }
        /// <summary>
        /// Gets or sets the value that determines whether to hold the pull down
        /// </summary>
        public bool HoldPullDown
        {
            get { return holdPullDown; }
            set { holdPullDown = value; }
        }
        /// <summary>
        /// Gets or sets the amount of time to hold the pull down for
        /// </summary>
        public double TimeToHold
        {
            get { return timeToHold; }
            set { timeToHold = value; }
        }
        /// <summary>
        /// Returns this object as a string, only used for viewing purposes only.
        /// The string will be deleminated with tabs.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Each line has the form Name, a tab, then the value, and ends with
            // Environment.NewLine, so the result ends with a line break. String concatenation
            // formats doubles with the current culture, for example "Pressure\t2,5" under a
            // comma-decimal locale, unlike the culture-invariant text that Serialize writes.
            return
                nameof(UseTrayTemperature) + "\t" + UseTrayTemperature + Environment.NewLine +
                nameof(Temperature) + "\t" + Temperature + Environment.NewLine +
                nameof(Pressure) + "\t" + Pressure + Environment.NewLine +
                nameof(PressureUnits) + "\t" + PressureUnits + Environment.NewLine +
                nameof(RampPressure) + "\t" + RampPressure + Environment.NewLine +
                nameof(RampMode) + "\t" + RampMode + Environment.NewLine +
                nameof(StartRampBy) + "\t" + StartRampBy + Environment.NewLine +
                nameof(StartRampValue) + "\t" + StartRampValue + Environment.NewLine +
                nameof(EndPressure) + "\t" + EndPressure + Environment.NewLine +
                nameof(PressureRampBy) + "\t" + PressureRampBy + Environment.NewLine +
                nameof(PressureRampValue) + "\t" + PressureRampValue + Environment.NewLine +
                nameof(PullDown) + "\t" + PullDown + Environment.NewLine +
                nameof(PullDownPressure) + "\t" + PullDownPressure + Environment.NewLine +
                nameof(PullDownPressureUnits) + "\t" + PullDownPressureUnits + Environment.NewLine +
                nameof(HoldPullDown) + "\t" + HoldPullDown + Environment.NewLine +
                nameof(TimeToHold) + "\t" + TimeToHold + Environment.NewLine;
        }
        /// <summary>
        /// Writes this component to the xml writer
        /// </summary>
        /// <param name="writer"></param>
        public override void Serialize(XmlWriter writer)
        {
            // Start the component name
            writer.WriteStartElement(nameof(clsMethodComponent_FillCupSettings));
                // Use Tray Temperature
                writer.WriteStartElement(nameof(UseTrayTemperature));
                // XmlWriter.WriteValue writes booleans as "true" or "false" and doubles in
                // XmlConvert's culture-invariant form, which is the format that the
                // ReadElementContentAs calls in Deserialize expect.
                writer.WriteValue(UseTrayTemperature);
                writer.WriteEndElement();
                // Temperature
                writer.WriteStartElement(nameof(Temperature));
                writer.WriteValue(Temperature);
                writer.WriteEndElement();
                // Fill cup settings
                writer.WriteStartElement("FillCup");
                    // Pressure
                    writer.WriteStartElement(nameof(Pressure));
                    writer.WriteValue(Pressure);
                    writer.WriteEndElement();
                    // Pressure units
                    writer.WriteStartElement(nameof(PressureUnits));
                    // The enums are stored as their integer values. Deserialize reads them back
                    // with ReadElementContentAsInt, turns the number into a string and passes it
                    // to Enum.Parse, which accepts numeric strings, so a stored 1 comes back as
                    // the member whose value is 1.
                    writer.WriteValue((int)PressureUnits);
                    writer.WriteEndElement();
                    // Ramp pressure
                    writer.WriteStartElement(nameof(RampPressure));
                    writer.WriteValue(RampPressure);
                    writer.WriteEndElement();
                    // Ramp mode
                    writer.WriteStartElement(nameof(RampMode));
                    writer.WriteValue((int)RampMode);
                    writer.WriteEndElement();
                    // Start ramp by
                    writer.WriteStartElement(nameof(StartRampBy));
                    writer.WriteValue((int)StartRampBy);
                    writer.WriteEndElement();
                    // Start ramp value
                    writer.WriteStartElement(nameof(StartRampValue));
                    writer.WriteValue(StartRampValue);
                    writer.WriteEndElement();
                    // End pressure/voltage
                    writer.WriteStartElement(nameof(EndPressure));
                    writer.WriteValue(EndPressure);
                    writer.WriteEndElement();
                    // Pressure ramp by
                    writer.WriteStartElement(nameof(PressureRampBy));
                    writer.WriteValue((int)PressureRampBy);
                    writer.WriteEndElement();
                    // Ramp value
                    writer.WriteStartElement(nameof(PressureRampValue));
                    writer.WriteValue(PressureRampValue);
                    writer.WriteEndElement();
                    // Pull down
                    writer.WriteStartElement(nameof(PullDown));
                    writer.WriteValue(PullDown);
                    writer.WriteEndElement();
                    // Pull down pressure
                    writer.WriteStartElement(nameof(PullDownPressure));
                    writer.WriteValue(PullDownPressure);
                    writer.WriteEndElement();
                    // Pull down pressure units
                    writer.WriteStartElement(nameof(PullDownPressureUnits));
                    // Unlike the other enums, the pull-down units are written as the member name
                    // and not as an integer. The matching read in Deserialize parses the name
                    // directly, so changing either side alone breaks loading.
                    writer.WriteValue(PullDownPressureUnits.ToString());
                    writer.WriteEndElement();
                    // Hold pull down
                    writer.WriteStartElement(nameof(HoldPullDown));
                    writer.WriteValue(HoldPullDown);
                    writer.WriteEndElement();
                    // Time to hold pull down
                    writer.WriteStartElement(nameof(TimeToHold));
                    writer.WriteValue(TimeToHold);
                    writer.WriteEndElement();
                // End fill cup settings
                writer.WriteEndElement();
            // End component
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the values from the xml reader and populates the fields with its values
        /// </summary>
        /// <param name="reader"></param>
        public override void Deserialize(XmlReader reader)
        {
            // The parameterless ReadStartElement steps into whatever element the reader is
            // positioned on without checking its name. Each parameterless ReadElementContentAs
            // call then consumes the next element whatever its name, so a reordered or missing
            // element either lands in the wrong field or throws XmlException or FormatException
            // when its content does not convert.
            reader.ReadStartElement();
            UseTrayTemperature = reader.ReadElementContentAsBoolean();
            Temperature = reader.ReadElementContentAsDouble();
            // Fill cup settings
            reader.ReadStartElement("FillCup");
                Pressure = reader.ReadElementContentAsDouble();
                // The int is converted to a string and then parsed back, for example 2 becomes "2"
                // and then the enumPressureUnits member with value 2.
                PressureUnits = (enumPressureUnits)Enum.Parse(typeof(enumPressureUnits), reader.ReadElementContentAsInt().ToString());
                RampPressure = reader.ReadElementContentAsBoolean();
                RampMode = (enumRampMode)Enum.Parse(typeof(enumRampMode), reader.ReadElementContentAsInt().ToString());
                StartRampBy = (enumRampMethod)Enum.Parse(typeof(enumRampMethod), reader.ReadElementContentAsInt().ToString());
                StartRampValue = reader.ReadElementContentAsDouble();
                EndPressure = reader.ReadElementContentAsDouble();
                PressureRampBy = (enumRampMethod)Enum.Parse(typeof(enumRampMethod), reader.ReadElementContentAsInt().ToString());
                PressureRampValue = reader.ReadElementContentAsDouble();
                PullDown = reader.ReadElementContentAsBoolean();
                PullDownPressure = reader.ReadElementContentAsDouble();
                // The value is read as text because Serialize wrote this enum with ToString.
                // Enum.Parse on a name that is not a member throws ArgumentException.
                PullDownPressureUnits = (enumPressureUnits)Enum.Parse(typeof(enumPressureUnits), reader.ReadElementContentAsString());
                HoldPullDown = reader.ReadElementContentAsBoolean();
                TimeToHold = reader.ReadElementContentAsDouble();
            // The first end element closes FillCup and the second closes the component element,
            // which leaves the reader after this component for the next one.
            reader.ReadEndElement();
            // End component
            reader.ReadEndElement();
        }
    }
}
