/*
 * Scans pages from a WIA scanner and lists the IDs of attached WIA devices. Scan_Without_Dialog
 * lets the user pick a scanner and configures its first item through AdjustScannerSettings, which
 * writes each value through SetWIAProperty. It then transfers a PNG image, saves it to a temporary
 * file and loads it back as an Image. GetDevices works on its own and only reads DeviceManager.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using WIA;


namespace PELRIMEX
{
    internal sealed partial class WIAScanner2
    {
        private sealed class WIA_PROPERTIES
        {
            public static uint WIA_RESERVED_FOR_NEW_PROPS;
            public static uint WIA_DIP_FIRST;
            public static uint WIA_DPA_FIRST;
            public static uint WIA_DPC_FIRST;
            public static uint WIA_DPS_FIRST;
            public static uint WIA_DPS_DOCUMENT_HANDLING_STATUS;
            public static uint WIA_DPS_DOCUMENT_HANDLING_SELECT;
            public static uint WIA_IPS_PAGE_SIZE;
            public static uint WIA_IPS_PAGE_WIDTH;
            public static uint WIA_IPS_PAGE_HEIGHT;

        }

        private sealed class WIA_DPS_DOCUMENT_HANDLING_STATUS
        {
            public static uint FEED_READY;
        }

        private sealed class WIA_DPS_DOCUMENT_HANDLING_SELECT
        {
            public static uint FEEDER;
            public static uint FLATBED;
        }

        public WIAScanner2()
        {
        }

        public static List<Image> Scan_Without_Dialog()
        {
            List<Image> res = new List<Image>();
            bool keepScanning = true;

            WIA.CommonDialog dialog = new WIA.CommonDialog();

            // Passing false for AlwaysSelectDevice and CancelError means a lone scanner is picked
            // without asking. Cancelling gives null instead of throwing, and the null check below
            // then returns an empty list.
            WIA.Device device = dialog.ShowSelectDevice(WiaDeviceType.ScannerDeviceType, false, false);

            if (device != null)
            {
                // WIA item collections are 1-based, so index 1 is the device's first scan item.
                WIA.Item scannnerItem = device.Items[1];
                //// Set the WIA scanner properties
                AdjustScannerSettings(scannnerItem, 150, 0, 0, 1250, 1750, 0, 0);
                // The finally block always clears keepScanning, so this body runs at most once and
                // the list holds zero or one image.
                while (keepScanning)
                {
                    try
                    {
                        WIA.ICommonDialog wiaCommonDialog = new WIA.CommonDialog();

                        // The image is requested in PNG format, and WIA shows its own progress
                        // dialog during the transfer.
                        var item = wiaCommonDialog.ShowTransfer(scannnerItem, WIA.FormatID.wiaFormatPNG, false);

                        if (item != null)
                        {
                            // save to temp file because manipulation by WIA API
                            // only support manipulation on file not on stream
                            // otherwise need to use COM Stream object

                            var wiaImageFile = (WIA.ImageFile)item;
                            string fileName = System.IO.Path.GetTempFileName();
                            // GetTempFileName creates an empty file; deleting it leaves a free
                            // path for SaveFile to write to.
                            System.IO.File.Delete(fileName);

                            wiaImageFile.SaveFile(fileName);
                            wiaImageFile = null;

                            // Image.FromFile keeps the temp file open for as long as the returned
                            // Image lives, so the caller must dispose the images to release the
                            // files.
                            res.Add(Image.FromFile(fileName));

                        }

                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        scannnerItem = null;

                        keepScanning = false;
                    }



                }

            }

            return res;
        }

        /// <summary>
        /// Returns the DeviceID of every device the DeviceManager enumerates, in its order, or an
        /// empty list when none are connected.
        /// </summary>
        public static List<string> GetDevices()
        {
            List<string> ls = new List<string>();

            WIA.DeviceManager deviceManager = new WIA.DeviceManager();


            foreach (WIA.DeviceInfo info in deviceManager.DeviceInfos)
            {
                ls.Add(info.DeviceID);
            }
            return ls;
        }

        /// <summary>
        /// Adjusts the scanner properties.
        /// </summary>
        /// <param name="scannnerItem">The scanner item.</param>
        private static void AdjustScannerSettings(WIA.IItem scannnerItem, int scanResolutionDPI, int scanStartLeftPixel, int scanStartTopPixel, int scanWidthPixels, int scanHeightPixels, int brightnessPercents, int contrastPercents)
        {

            SetWIAProperty(scannnerItem.Properties, "6147", scanResolutionDPI);        // Horizontal Resolution
            SetWIAProperty(scannnerItem.Properties, "6148",  scanResolutionDPI);        // Vertical Resolution
            SetWIAProperty(scannnerItem.Properties, "6149", scanStartLeftPixel);       // Horizontal Start Position
            SetWIAProperty(scannnerItem.Properties, "6150", scanStartTopPixel);       // Vertical Start Position
            SetWIAProperty(scannnerItem.Properties, "6151", scanWidthPixels);       // Width
            SetWIAProperty(scannnerItem.Properties, "6152", scanHeightPixels);      // Height
            SetWIAProperty(scannnerItem.Properties, "6154", brightnessPercents);            // Brightness.  200(bright) ... -200(dark) = 0 is default
            SetWIAProperty(scannnerItem.Properties, "6155", contrastPercents);             // Contrast
        }

        /// <summary>Sets one scanner property, named by its WIA property id.</summary>
        private static void SetWIAProperty(WIA.Properties properties, object propName, object propValue)
        {
            // The id string is used as the collection key, and the value is handed to the driver
            // with no range check here.
            properties[propName].Value = propValue;
        }
    }
}
