using WeldaNia.Common;
using FenraLio.ServiceInterface;
using System;
using System.Runtime.Serialization;
using FendadorPOSDateTime = FenraLio.ServiceInterface.PrioriPOSDateTime;

namespace FenraLio.ServiceInterface.POSCustomerSegments.DataContracts
{
    /// <summary>
    /// Holds one customer's membership in a segment. Activity flags are stored as "no active"
    /// strings and dates as internal integers, and IsActive combines both.
    /// </summary>
    [DataContract]
    public class POSCustomerSegmentsDetails
    {
        private string posCustomerNumber;
        private int segmentTypeID;
        private int segmentID;
        private int fromDateInternal;
        private int toDateInternal;
        private int operationID;
        private int parameterType1;
        private int parameterType2;
        private bool externalChannelDisplay;
        private bool displayValidUntil;
        private bool subClub;
        private bool displayInDigitalChannels;

        /// <summary>
        /// These strings start empty, not null, so the converters and clients never see null unless
        /// a caller sets it.
        /// </summary>
        private string message = string.Empty;
        private string colorCode = string.Empty;
        private string segmentNoActiveInternal = string.Empty;

        private string posCustomerSegmentNoActiveInternal = string.Empty;
        private string operationParameter = string.Empty;
        private string segmentDescription = string.Empty;
        private string segmentTypeDescription = string.Empty;
        private string externalSystemParameter = string.Empty;
        private string additionalExternalSystemParameter = string.Empty;
        #region Constructor
        public POSCustomerSegmentsDetails()
        {
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// Gets or sets the segment type identifier.
        /// </summary>
        [DataMember]
        public int SegmentTypeID
        {
            get
            {
                return this.segmentTypeID;
            }
            set
            {
                this.segmentTypeID = value;
            }
        }
        /// <summary>
        /// Gets or sets the segment identifier.
        /// </summary>
        [DataMember]
        public int SegmentID
        {
            get
            {
                return this.segmentID;
            }
            set
            {
                this.segmentID = value;
            }
        }
        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message
        {
            get
            {
                return this.message;
            }
            set
            {
                this.message = value;
            }
        }
        /// <summary>
        /// Gets or sets the color code.
        /// </summary>
        /// <value>
        /// The color code.
        /// </value>
        public string ColorCode
        {
            get
            {
                return this.colorCode;
            }
            set
            {
                this.colorCode = value;
            }
        }
        /// <summary>
        /// Stores the inverted flag; SegmentIsActive negates its converted value.
        /// </summary>
        private string SegmentNoActiveInternal
        {
            get
            {
                return this.segmentNoActiveInternal;
            }
            set
            {
                this.segmentNoActiveInternal = value;
            }
        }
        /// <summary>
        /// Gets or sets the is segment active.
        /// </summary>
        /// <value>
        /// The is segment active.
        /// </value>
        public bool SegmentIsActive
        {
            get
            {
                // A true "no active" value means inactive, so the result is negated.
                return !PriorityBoolConverter.ConvertToBool(this.SegmentNoActiveInternal);
            }
        }

        private string POSCustomerSegmentNoActiveInternal
        {
            get
            {
                return this.posCustomerSegmentNoActiveInternal;
            }
            set
            {
                this.posCustomerSegmentNoActiveInternal = value;
            }
        }
        /// <summary>
        /// Gets or sets the is POS customer segment active.
        /// </summary>
        /// <value>
        /// The is POS customer segment active.
        /// </value>
        public bool POSCustomerSegmentActive
        {
            get
            {
                return !PriorityBoolConverter.ConvertToBool(this.POSCustomerSegmentNoActiveInternal);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is segment active.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is segment active; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsActive
        {
            // Active only when both flags are active and today falls inside FromDate and ToDate,
            // inclusive at both ends.
            get
            {
                return this.SegmentIsActive && this.POSCustomerSegmentActive && DateTime.Today <= this.ToDate && DateTime.Today >= this.FromDate;
            }
            // The empty setter lets IsActive serialize as a member; the value is always recomputed
            // from the flags and dates.
            set { }
        }

        private int FromDateInternal
        {
            get
            {
                return this.fromDateInternal;
            }
            set
            {
                this.fromDateInternal = value;
            }
        }

        /// <summary>
        /// Gets or sets from date.
        /// </summary>
        /// <value>
        /// From date.
        /// </value>
        [DataMember]
        public DateTime FromDate
        {
            get
            {
                // The date is held as an integer and converted on each read, so a value read back
                // is whatever the round trip through that integer gives.
                return FendadorPOSDateTime.ConvertToDateValue(this.FromDateInternal);
            }
            set
            {
                this.FromDateInternal = FendadorPOSDateTime.ConvertToInternalValue(value);
            }
        }

        private int ToDateInternal
        {
            get
            {
                return this.toDateInternal;
            }
            set
            {
                this.toDateInternal = value;
            }
        }
        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        /// <value>
        /// To date.
        /// </value>
        [DataMember]
        public DateTime ToDate
        {
            get
            {
                return FendadorPOSDateTime.ConvertToDateValue(this.ToDateInternal);
            }
            set
            {
                this.ToDateInternal = FendadorPOSDateTime.ConvertToInternalValue(value);
            }
        }
        /// <summary>
        /// Gets or sets the operation ID.
        /// </summary>
        /// <value>
        /// The operation ID.
        /// </value>
        [DataMember]
        public int OperationID
        {
            get
            {
                return this.operationID;
            }
            set
            {
                this.operationID = value;
            }
        }
        /// <summary>
        /// Gets or sets the operation parameter.
        /// </summary>
        /// <value>
        /// The operation parameter.
        /// </value>
        [DataMember]
        public string OperationParameter
        {
            get
            {
                return this.operationParameter;
            }
            set
            {
                this.operationParameter = value;
            }
        }

        /// <summary>
        /// Gets or sets the parameter type1.
        /// </summary>
        /// <value>
        /// The parameter type1.
        /// </value>
        public int ParameterType1
        {
            get
            {
                return this.parameterType1;
            }
            set
            {
                this.parameterType1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the parameter type2.
        /// </summary>
        /// <value>
        /// The parameter type2.
        /// </value>
        public int ParameterType2
        {
            get
            {
                return this.parameterType2;
            }
            set
            {
                this.parameterType2 = value;
            }
        }
        /// <summary>
        /// Gets or sets the POS customer number.
        /// </summary>
        /// <value>
        /// The POS customer number.
        /// </value>
        [DataMember]
        public string POSCustomerNumber
        {
            get
            {
                return this.posCustomerNumber;
            }
            set
            {
                this.posCustomerNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the segment description.
        /// </summary>
        /// <value>
        /// The segment description.
        /// </value>
        [DataMember]
        public string SegmentDescription
        {
            get
            {
                return this.segmentDescription;
            }
            set
            {
                this.segmentDescription = value;
            }
        }
        /// <summary>
        /// Gets or sets the type of the segment.
        /// </summary>
        /// <value>
        /// The type of the segment.
        /// </value>
        [DataMember]
        public string SegmentTypeDescription
        {
            get
            {
                return this.segmentTypeDescription;
            }
            set
            {
                this.segmentTypeDescription = value;
            }
        }

        /// <summary>
        /// Gets or sets the external system parameter.
        /// </summary>
        /// <value>
        /// The external system parameter.
        /// </value>
        [DataMember]
        public string ExternalSystemParameter
        {
            get
            {
                return this.externalSystemParameter;
            }
            set
            {
                this.externalSystemParameter = value;
            }
        }
        /// <summary>
        /// Gets or sets the additional external system parameter.
        /// </summary>
        /// <value>
        /// The additional external system parameter.
        /// </value>
        [DataMember]
        public string AdditionalExternalSystemParameter
        {
            get
            {
                return this.additionalExternalSystemParameter;
            }
            set
            {
                this.additionalExternalSystemParameter = value;
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether [external channel display].
        /// </summary>
        /// <value>
        /// <c>true</c> if [external channel display]; otherwise, <c>false</c>.
        /// </value>
        public string InternalExternalChannelDisplay
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(this.externalChannelDisplay);
            }
            set
            {
                this.externalChannelDisplay = PriorityBoolConverter.ConvertToBool(value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [external channel display].
        /// </summary>
        /// <value>
        /// <c>true</c> if [external channel display]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool ExternalChannelDisplay
        {
            get
            {
                return this.externalChannelDisplay;
            }
            set
            {
                this.externalChannelDisplay = value;
            }
        }

        /// <summary>
        /// From here the auto-properties carry no defaults, so their strings can be null.
        /// </summary>
        [DataMember]
        public string SegmentPrintingType { get; set; }

        [DataMember]
        public int SegmentPointsAmount { get; set; }

        [DataMember]
        public string SegmentPointsType { get; set; }

        [DataMember]
        public int KitId { get; set; }

        [DataMember]
        public string KitCode { get; set; }

        /// <summary>
        /// Zero or a negative KitId means there is no kit; KitCode is not checked.
        /// </summary>
        public bool HasKit
        {
            get
            {
                return KitId > 0;
            }
        }

        /// <summary>
        /// Gets or sets the display-valid-until flag in its stored string form.
        /// </summary>
        public string InternalDisplayValidUntil
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(this.displayValidUntil);
            }
            set
            {
                this.displayValidUntil = PriorityBoolConverter.ConvertToBool(value);
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the valid-until date is displayed.
        /// </summary>
        public bool DisplayValidUntil
        {
            get
            {
                return this.displayValidUntil;
            }
            set
            {
                this.displayValidUntil = value;
            }
        }

        /// <summary>
        /// Gets or sets the sub club flag in its stored string form.
        /// </summary>
        public string InternalSubClub
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(this.subClub);
            }
            set
            {
                this.subClub = PriorityBoolConverter.ConvertToBool(value);
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this segment is a sub club.
        /// </summary>
        public bool SubClub
        {
            get
            {
                return this.subClub;
            }
            set
            {
                this.subClub = value;
            }
        }

        [DataMember]
        public string SubClubPicture { get; set; }

        [DataMember]
        public string SubClubDigitalColor { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [display in digital channels].
        /// </summary>
        /// <value>
        /// <c>true</c> if [display in digital channels]; otherwise, <c>false</c>.
        /// </value>
        public string InternalDisplayInDigitalChannels
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(this.displayInDigitalChannels);
            }
            set
            {
                this.displayInDigitalChannels = PriorityBoolConverter.ConvertToBool(value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [display in digital channels].
        /// </summary>
        /// <value>
        /// <c>true</c> if [display in digital channels]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool DisplayInDigitalChannels
        {
            get
            {
                return this.displayInDigitalChannels;
            }
            set
            {
                this.displayInDigitalChannels = value;
            }
        }

        [DataMember]
        public int DisplayOrder { get; set; }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Sets the POS customer segment active.
        /// </summary>
        public void SetPOSCustomerSegmentActive()
        {
            // Clears both "no active" flags, so SegmentIsActive and POSCustomerSegmentActive
            // become true.
            this.SegmentNoActiveInternal = PriorityBoolConverter.ConvertToString(false);
            this.POSCustomerSegmentNoActiveInternal = PriorityBoolConverter.ConvertToString(false);

            this.FromDate = DateTime.Today;
            // Sets a range of today plus two days, inclusive at both ends, so IsActive stays true
            // through the day after tomorrow.
            this.ToDate = DateTime.Today.AddDays(2);
        }
        #endregion Public Methods
    }
}
