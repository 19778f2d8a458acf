// Stand-in for the webcam device and the runtime's webcam service with its proxy
// (Microsoft.Robotics.Services.WebCam.Proxy): the contract, QueryFrame and its response as PelsaTec
// calls them, and a webcam service that answers each QueryFrame with the pixels of an image file,
// read at that moment, so replacing the file changes the next frame. The file is the service's
// "ImageFile" partner setting (<Partner Name="ImageFile" Service="field.png"/>), relative to the
// folder of the manifest that starts it.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

namespace Microsoft.Robotics.Services.WebCam.Proxy
{
    public static class Contract
    {
        public const string Identifier = "http://schemas.microsoft.com/robotics/2006/05/webcamservice.html";
    }

    public class QueryFrameRequest
    {
    }

    /// <summary>
    /// One frame: its Size in pixels, and in Frame its rows from the top, 3 bytes a pixel (blue,
    /// green, red), each row padded to a multiple of 4 bytes, as a 24-bit bitmap holds them.
    /// </summary>
    public class QueryFrameResponse
    {
        public Size Size;
        public byte[] Frame;
    }

    public class QueryFrame : Submit<QueryFrameRequest, PortSet<QueryFrameResponse, Fault>>
    {
        public QueryFrame() { }
        public QueryFrame(QueryFrameRequest body) : base(body) { }
    }

    public class WebCamOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, QueryFrame>
    {
        /// <summary>Asks for the current frame; the answer comes on the returned port.</summary>
        public PortSet<QueryFrameResponse, Fault> QueryFrame()
        {
            Proxy.QueryFrame query = new Proxy.QueryFrame(new QueryFrameRequest());
            Post(query);
            return query.ResponsePort;
        }
    }
}

namespace Microsoft.Robotics.Services.WebCam
{
    /// <summary>The webcam: each QueryFrame reads the ImageFile setting's image; an unreadable file answers a Fault.</summary>
    [Contract(Proxy.Contract.Identifier)]
    class WebCamService : DsspServiceBase
    {
        [ServicePort("/webcam")]
        Proxy.WebCamOperations _mainPort = new Proxy.WebCamOperations();

        public WebCamService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void QueryFrameHandler(Proxy.QueryFrame query)
        {
            PartnerType setting = ServiceInfo.PartnerList.FirstOrDefault(p => p.Name != null && p.Name.Name == "ImageFile");
            if (setting == null || string.IsNullOrEmpty(setting.Service))
                throw new InvalidOperationException("no ImageFile setting");
            using (MemoryStream file = new MemoryStream(File.ReadAllBytes(Path.Combine(BaseDirectory, setting.Service))))
            using (Image image = Image.FromStream(file))
            using (Bitmap frame = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(frame))
                    g.DrawImage(image, new Rectangle(0, 0, frame.Width, frame.Height));
                BitmapData bits = frame.LockBits(new Rectangle(0, 0, frame.Width, frame.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                byte[] pixels = new byte[bits.Stride * bits.Height];
                Marshal.Copy(bits.Scan0, pixels, 0, pixels.Length);
                frame.UnlockBits(bits);
                query.ResponsePort.Post(new Proxy.QueryFrameResponse { Size = frame.Size, Frame = pixels });
            }
        }
    }
}
