/*
 * Wraps a Revit host object type for display, keeping the type itself, a curtain-wall centerline
 * flag and a small preview image. The preview is read from Revit at 256 by 256 and passed through
 * a GDI HBITMAP into a 32 by 32 WPF BitmapSource, and the native handle is then freed.
 * IsCurtainWallSettingsVisible shows curtain-wall settings only for curtain wall types. The type,
 * the image and the visibility are skipped by XML serialization, while the centerline flag is
 * written out along with whatever the base class serializes.
 */
using Autodesk.Revit.DB;
using QuareTor.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        /// <summary>
        /// GetHbitmap creates a GDI object that the garbage collector does not free; this import
        /// lets the constructor release it.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(System.IntPtr hObject);

        [XmlIgnore]
        public BitmapSource PreviewImage { get; set; }
        public HostObjAttributesInfoExtended()
        {

        }


        [XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        [XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get 
            {

                // Anything that is not a WallType, including null, falls through to Collapsed. A
                // wall type shows the settings only when its kind is Curtain.
                if (FrameHostType is WallType wt)
                {
                    if (wt.Kind == WallKind.Curtain)
                    {
                        return Visibility.Visible;
                    }
                }

                return Visibility.Collapsed;
            }
        }

        public bool CurtainWallCenterlineIsInCoreLayer { get; set; }


        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
            Bitmap prevBitmap = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256));
            // When Revit returns no preview, PreviewImage stays null.
            if (prevBitmap != null)
            {
                // A 256 by 256 preview is scaled down to a 32 by 32 icon. The image copies the
                // pixels, so the HBITMAP and the bitmap are released once it is made.
                using (prevBitmap)
                {
                    System.IntPtr hBitmap = prevBitmap.GetHbitmap();
                    try
                    {
                        PreviewImage = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, System.IntPtr.Zero, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromWidthAndHeight(32, 32));
                    }
                    finally
                    {
                        // Running in finally frees the handle even when
                        // CreateBitmapSourceFromHBitmap throws.
                        DeleteObject(hBitmap);
                    }
                }
            }
        }
    }
}
