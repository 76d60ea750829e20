/*
 * Plain data holder for one disk drive's model, interface type, caption and serial number.
 */
using System.DirectoryServices;

namespace SolraRo
{
    public class Win_HardDrive
    {
        public string Model { get; set; }
        public string InterfaceType { get; set; }
        public string Caption { get; set; }
        public string SerialNo { get; set; }
    }
}
