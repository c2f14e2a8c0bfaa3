// Stand-in for the WIA (Windows Image Acquisition) scanner interop, a Windows COM device
// library that these machines lack. It is a plain device stand-in written from WIAScanner2.cs:
// the device manager lists no devices and the select-device dialog finds no scanner (answers
// null, as WIA does when no device is chosen with cancelError false), so scanning returns no
// pages.
using System.Collections;
using System.Collections.Generic;

namespace WIA
{
    public enum WiaDeviceType
    {
        UnspecifiedDeviceType = 0,
        ScannerDeviceType = 1,
        CameraDeviceType = 2,
        VideoDeviceType = 3
    }

    public static class FormatID
    {
        public const string wiaFormatPNG = "{B96B3CAF-0728-11D3-9D7B-0000F81EF32E}";
    }

    public class Property
    {
        public object Value { get; set; }
    }

    public class Properties : IEnumerable
    {
        private readonly Dictionary<string, Property> items = new Dictionary<string, Property>();

        public Property this[object index]
        {
            get
            {
                string key = index.ToString();
                if (!items.TryGetValue(key, out Property property))
                    items[key] = property = new Property();
                return property;
            }
        }

        public IEnumerator GetEnumerator() => items.Values.GetEnumerator();
    }

    public interface IItem
    {
        Properties Properties { get; }
    }

    public class Item : IItem
    {
        public Properties Properties { get; } = new Properties();
    }

    public class Items
    {
        private readonly List<Item> items = new List<Item>();

        /// <summary>WIA collections are 1-based.</summary>
        public Item this[int index] => items[index - 1];
    }

    public class Device
    {
        public Items Items { get; } = new Items();
    }

    public class DeviceInfo
    {
        public string DeviceID { get; set; }
    }

    public class DeviceManager
    {
        /// <summary>No WIA devices exist on this machine.</summary>
        public List<DeviceInfo> DeviceInfos { get; } = new List<DeviceInfo>();
    }

    public class ImageFile
    {
        private readonly byte[] data;

        public ImageFile(byte[] data)
        {
            this.data = data;
        }

        public void SaveFile(string fileName)
        {
            System.IO.File.WriteAllBytes(fileName, data);
        }
    }

    public interface ICommonDialog
    {
        Device ShowSelectDevice(WiaDeviceType deviceType, bool alwaysSelectDevice, bool cancelError);

        object ShowTransfer(Item item, string formatID, bool cancelError);
    }

    public class CommonDialog : ICommonDialog
    {
        /// <summary>No scanner is found: answers null, as for a dialog left without a choice.</summary>
        public Device ShowSelectDevice(WiaDeviceType deviceType, bool alwaysSelectDevice, bool cancelError)
        {
            return null;
        }

        /// <summary>With no device there is nothing to transfer: answers null.</summary>
        public object ShowTransfer(Item item, string formatID, bool cancelError)
        {
            return null;
        }
    }
}
