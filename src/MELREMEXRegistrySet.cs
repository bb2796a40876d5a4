namespace RegistryControlUtility
{
    using System;
    using Microsoft.Win32;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// Defines a serializable class.
    /// </summary>
    [Serializable]
    public class MELREMEXRegistrySet
    {
        /// <summary>
        /// Indicates whether FireWire device enumeration is disabled.
        /// </summary>
        private bool isFireWireEnumerationDisabled;

        /// <summary>
        /// Indicates whether USB device enumeration is disabled.
        /// </summary>
        private bool isUSBEnumerationDisabled;

        /// <summary>
        /// Indicates whether GigE device enumeration is disabled.
        /// </summary>
        private bool isGigEEnumerationDisabled;

        /// <summary>
        /// Indicates whether C1E is disabled.
        /// </summary>
        private bool isC1EDisabled;

        /// <summary>
        /// Indicates whether driver selection dialog is hidden.
        /// </summary>
        private bool isDSSelectionDialogHidden;

        /// <summary>
        /// Current DMA mode.
        /// </summary>
        private FireProDmaMode currentDMAMode;

        /// <summary>
        /// Timeout value in the FireWire driver used for all reads to the camera.
        /// </summary>
        private int readTimeout;

        /// <summary>
        /// Value for the number of retries the FireWire driver will use for each throttled camera register read. 
        /// </summary>
        private int numOfRetries;

        /// <summary>
        /// Value for the gap between each throttled descriptor read, in microseconds.
        /// </summary>
        private int gapCount;

        /// <summary>
        /// Gets or sets a value indicating whether FireWire device enumeration is disabled.
        /// </summary>
        [XmlAttribute]
        public bool IsFireWireEnumerationDisabled
        {
            // A missing attribute loads as false, meaning FireWire enumeration is enabled.
            get
            {
                return this.isFireWireEnumerationDisabled;
            }
            // XmlSerializer only writes properties that have both a public getter and a public
            // setter, so removing this setter drops the attribute from saved files.
            set
            {
                this.isFireWireEnumerationDisabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether USB device enumeration is disabled.
        /// </summary>
        [XmlAttribute]
        public bool IsUSBEnumerationDisabled
        {
            // A missing attribute loads as false, meaning USB enumeration is enabled.
            get
            {
                return this.isUSBEnumerationDisabled;
            }
            set
            {
                this.isUSBEnumerationDisabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether GigE device enumeration is disabled.
        /// </summary>
        [XmlAttribute]
        public bool IsGigEEnumerationDisabled
        {
            // A missing attribute loads as false, meaning GigE enumeration is enabled.
            get
            {
                return this.isGigEEnumerationDisabled;
            }
            set
            {
                this.isGigEEnumerationDisabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether C1E is disabled.
        /// </summary>
        [XmlAttribute]
        public bool IsC1EDisabled
        {
            // A missing attribute loads as false.
            get
            {
                return this.isC1EDisabled;
            }
            set
            {
                this.isC1EDisabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether driver selection dialog is hidden.
        /// </summary>
        [XmlAttribute]
        public bool IsDSSelectionDialogHidden
        {
            // A missing attribute loads as false, meaning the dialog is shown.
            get
            {
                return this.isDSSelectionDialogHidden;
            }
            set
            {
                this.isDSSelectionDialogHidden = value;
            }
        }

        /// <summary>
        /// Gets or sets the current DMA mode.
        /// </summary>
        [XmlAttribute]
        public FireProDmaMode CurrentDMAMode
        {
            // A new instance reports PacketPerBuffer, the enum's zero value, until a value is
            // assigned or read from XML.
            get
            {
                return this.currentDMAMode;
            }
            // XmlSerializer writes this enum as its member name, not its number, so renaming
            // PacketPerBuffer, BufferFill or Invalid makes earlier saved files fail to load.
            set
            {
                this.currentDMAMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the timeout value in the FireWire driver used for all reads to the camera.
        /// </summary>
        [XmlAttribute]
        public int ReadTimeout
        {
            // This stays zero when the XML attribute is absent, because a missing attribute leaves
            // the field at its default.
            get
            {
                return this.readTimeout;
            }
            // Any int is stored unchanged, including zero and negatives, so a saved file
            // round-trips exactly what was set.
            set
            {
                this.readTimeout = value;
            }
        }

        /// <summary>
        /// Gets or sets value for the number of retries the FireWire driver will use for each throttled camera register read. 
        /// </summary>
        [XmlAttribute]
        public int NumOfRetries
        {
            // This stays zero when the XML attribute is absent.
            get
            {
                return this.numOfRetries;
            }
            // Any int is stored unchanged, including zero and negatives.
            set
            {
                this.numOfRetries = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Value for the gap between each throttled descriptor read, in microseconds.
        /// </summary>
        [XmlAttribute]
        public int GapCount
        {
            // This stays zero when the XML attribute is absent.
            get
            {
                return this.gapCount;
            }
            // Any int is stored unchanged. The unit is microseconds, so 500 means half a
            // millisecond between reads.
            set
            {
                this.gapCount = value;
            }
        }

        /// <summary>
        /// The registry key name that is displayed in the regedit.
        /// </summary>
        [XmlIgnore]
        public string m_melremexRegistryKeyName = "Point Grey Research, Inc.";
    }
}
