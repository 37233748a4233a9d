namespace EthernetGenericPanel
{
    /// <summary>
    /// A parameter that an IO scanner channel can hold: its code, Modbus address and description
    /// </summary>
    public class ParamInfo
    {
        public readonly string mnemo;
        public readonly ushort mbAddress;
        public readonly string description;

        /// <summary>
        /// Initializes a new instance of the <see cref="ParamInfo"/> class.
        /// </summary>
        /// <param name="mnemo">The parameter code.</param>
        /// <param name="mbAddress">The Modbus address.</param>
        /// <param name="description">The description.</param>
        public ParamInfo(string mnemo, ushort mbAddress, string description)
        {
            this.mnemo = mnemo;
            this.mbAddress = mbAddress;
            this.description = description;
        }
    }
}
