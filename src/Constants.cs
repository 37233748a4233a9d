namespace EthernetBoardPanel
{
    /// <summary>
    /// Class for the Constants of the ETH Panel
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// polymorphic model object of the DriveInformation
        /// </summary>
        public const string INFORMATION_PROVIDER_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|";

        /// <summary>
        /// polymorphic model object of the OptionCardInfromation
        /// </summary>
        public const string OPTIONBOARD_PROVIDER_PATH = "ATV32#DEV#Drive$DEV#ATV32OB#DeviceModule.CD.ParameterModel|";

        #region AB_ETH - Parameters Path
        /// <summary>
        /// ETHM Path of the ETHM Attribute 
        /// </summary>
        public const string ETHM_ATTRIBUTE_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#ETHM|ATB#Value";
        /// <summary>
        /// ETHM Path of the IPM Attribute 
        /// </summary>
        public const string IPM_ATTRIBUTE_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#IPM|ATB#Value";
        /// <summary>
        /// ETHM Path of the FDRA Attribute 
        /// </summary>
        public const string FDRA_ATTRIBUTE_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#FDRA|ATB#Value";
        /// <summary>
        /// ETHM Path of the RDS Attribute 
        /// </summary>
        public const string RDS_ATTRIBUTE_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#RDS|ATB#Value";
        /// <summary>
        /// ETHM Path of the ARD Attribute 
        /// </summary>
        public const string ARD_ATTRIBUTE_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#ARD|ATB#Value";
        /// <summary>
        /// ETHM Path of the MAC Attribute 
        /// </summary>
        public const string MAC_ADDRESS_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#MAC{0}|ATB#Value";
        /// <summary>
        /// ETHM Path of the PAN Attribute 
        /// </summary>
        public const string PAN_ADDRESS_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#PAN{0}|ATB#Value";
        /// <summary>
        /// TOUT value attribute
        /// </summary>
        public const string TOUT_ATTRIBUTE_VALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#TOUT|ATB#Value";
        /// <summary>
        /// TOUT max value attribute
        /// </summary>
        public const string TOUT_ATTRIBUTE_MAXVALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#TOUT|ATB#MaxValue";
        /// <summary>
        /// TOUT min value attribute
        /// </summary>
        public const string TOUT_ATTRIBUTE_MINVALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#TOUT|ATB#MinValue";
        /// <summary>
        /// IOSA Value Attribute
        /// </summary>
        public const string IOSA_ATTRIBUTE_VALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#IOSA|ATB#Value";
        /// <summary>
        /// IOSA ReadOnly Attribute
        /// </summary>
        public const string IOSA_ATTRIBUTE_READONLY = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#IOSA|ATB#Value|PPT#ReadOnly";
        /// <summary>
        /// The OCA value Attribute
        /// </summary>
        public const string OCA_ATTRIBUTE_VALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#OCA{0}|ATB#Value";
        /// <summary>
        /// OCA value ReadOnly Attribute
        /// </summary>
        public const string OCA_ATTRIBUTE_READONLY = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#OCA{0}|ATB#Value|PPT#ReadOnly";
        /// <summary>
        /// OCA value Maximum Value Attribute
        /// </summary>
        public const string OCA_ATTRIBUTE_MAXVALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#OCA{0}|ATB#MaxValue";
        /// <summary>
        /// OCA value  Minimum Value Attribute
        /// </summary>
        public const string OCA_ATTRIBUTE_MinVALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#OCA{0}|ATB#MinValue";
        /// <summary>
        /// The OMA value Attribute
        /// </summary>
        public const string OMA_ATTRIBUTE_VALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#OMA{0}|ATB#Value";
        /// <summary>
        /// OMA value ReadOnly Attribute
        /// </summary>
        public const string OMA_ATTRIBUTE_READONLY = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#OMA{0}|ATB#Value|PPT#ReadOnly";
        /// <summary>
        /// OMA value Maximum Value Attribute
        /// </summary>
        public const string OMA_ATTRIBUTE_MAXVALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#OMA{0}|ATB#MaxValue";
        /// <summary>
        /// OMA value  Minimum Value Attribute
        /// </summary>
        public const string OMA_ATTRIBUTE_MinVALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#OMA{0}|ATB#MinValue";

        /// <summary>
        /// EmbededWebServer Attribute 
        /// </summary>
        public const string EWE_ATTRIBUTE_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#EWE|ATB#Value";
        /// <summary>
        /// Faulty Device Value(FDRV) Attribute 
        /// </summary>
        public const string FDRV_ATTRIBUTE_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#FDRV|ATB#Value";
        /// <summary>
        /// Faulty Device Value(LCFG) Attribute 
        /// </summary>
        public const string LCFG_ATTRIBUTE_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#LCFG|ATB#Value";
        /// <summary>
        /// Faulty Device Value(FDRF) Attribute 
        /// </summary>
        public const string FDRF_ATTRIBUTE_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#FDRF|ATB#Value";
        /// <summary>
        /// Faulty Device Value(FDRT) Attribute 
        /// </summary>
        public const string FDRT_ATTRIBUTE_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#FDRT|ATB#Value";
        /// <summary>
        /// Faulty Device Value(FDRS) Attribute 
        /// </summary>
        public const string FDRS_ATTRIBUTE_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#FDRS|ATB#Value";
        /// <summary>
        /// Faulty Device Time Out(FDRT) Attribute Minimum Value
        /// </summary>
        public const string FDRT_ATTRIBUTE_MIN_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#FDRT|ATB#MinValue";
        /// <summary>
        /// Faulty Device Time Out(FDRT) Attribute Maximum Value
        /// </summary>
        public const string FDRT_ATTRIBUTE_MAX_PATH = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#FDRT|ATB#MaxValue";
        /// <summary>
        /// ETHM Path of the Ip Component Attribute 
        /// </summary>
        public const string IPC_ATTRIBUTE_VALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#IPC{0}|ATB#Value";
        /// <summary>
        /// ETHM Path of the Ip Mask Attribute 
        /// </summary>
        public const string IPM_ATTRIBUTE_VALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#IPM{0}|ATB#Value";
        /// <summary>
        /// ETHM Path of the Ip Gateway Attribute 
        /// </summary>
        public const string IPG_ATTRIBUTE_VALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#IPG{0}|ATB#Value";
        /// <summary>
        /// ETHM Path of the Ip Primary Server Attribute 
        /// </summary>
        public const string IPP_ATTRIBUTE_VALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#IPP{0}|ATB#Value";
        /// <summary>
        /// ETHM Path of the Ip Alternate Server Attribute 
        /// </summary>
        public const string IPA_ATTRIBUTE_VALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#IPA{0}|ATB#Value";
        /// <summary>
        /// ETHM Path of the Ip Domain Server Attribute 
        /// </summary>
        public const string IPS_ATTRIBUTE_VALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#IPS{0}|ATB#Value";
        /// <summary>
        /// ETHM Path of the Ip Configured Attribute 
        /// </summary>
        public const string IPT_ATTRIBUTE_VALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#IPT{0}|ATB#Value";
        /// <summary>
        /// ETHM Path of the Ip Faulty attribute 
        /// </summary>
        public const string FDR_IP_ATTRIBUTE_VALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#IPF{0}|ATB#Value";
        /// <summary>
        /// ETHM Path of the Ip State Attribute
        /// </summary>
        public const string FDR_STATE_ATTRIBUTE_VALUE = "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#FDRE|ATB#Value";

        /// <summary>
        /// IOScanning IOSCAN_INPARAM Attribute Value
        /// </summary>
        public const string IOSCAN_INPARAM_PATH = "ATV32#DEV#Drive$DEV#ATV32OB#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#IOScanning|PRM#IOSCAN_INPARAM|ATB#Value";
        /// <summary>
        /// IOScanning IOSCAN_OUTPARAM Attribute Value
        /// </summary>
        public const string IOSCAN_OUTPARAM_PATH = "ATV32#DEV#Drive$DEV#ATV32OB#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#IOScanning|PRM#IOSCAN_OUTPARAM|ATB#Value";
        #endregion

        /// <summary>
        /// polymorphic model object of the Environment ExtraData
        /// </summary>
        public const string environmentPM = "#SystemDeviceModule#SystemDeviceModule.CD.ExtraData.ParameterModel|";
        /// <summary>
        /// Attribute Path of the DeviceName in the System Device Module 's extra data model
        /// </summary>
        public const string deviceNameAttributePath = environmentPM + "MDL#Environment|CFG#ProjectInformation|ATB#DeviceName";
        /// <summary>
        /// Attribute Path of the DeviceNameTag in the System Device Module's extra data model
        /// </summary>
        public const string deviceNameTagAttributePath = environmentPM + "MDL#Environment|CFG#ProjectInformation|ATB#DtmTag";
        /// <summary>
        /// IO Profile template path
        /// </summary>
        public const string CBIOPRofileTempalate = "ATV32#DEV#Drive$DEV#ATV32OB#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#DeviceIdentificationData|ATB#IOProfileTemplateValue";
    }
}
