/*
 * Plain data holder for a device: UIID, Name, DType and State.
 */
namespace selvelin
{
    public class BTDevice
    {
        public string UIID { get; set; }
        public string Name { get; set; }
        public string DType { get; set; }
        public BTDeviceState State { get; set; }
    }
}
