/*
 * Defines the messages a picture-box dialog service accepts: a state holding an image file name, a
 * bitmap request carrying the image as an object or as bytes with its size, and a title request.
 * The port set lists what clients may post, and each of the three custom operations is an Update
 * whose reply is either a default update response or a Fault, so callers must handle both
 * branches.
 */
using System.Drawing;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace BrataRo.Utils.PictureBox
{ 
    public sealed class Contract
    {
        [DataMember]
        public const string Identifier = "http://schemas.brataro.com/2009/01/brataro.utils.pictureboxdialog.html";
    }

    //Service state


    [DataContract]
    public class PictureBoxDialogState
    {
        [DataMember]
        public string FileName = string.Empty;
    }

    //Messages


    [DataContract]
    public class ShowBitmapRequest
    {
        /// <summary>
        /// Both an in-memory Bitmap and a raw byte array travel in the same request; these types do
        /// not say which one is read.
        /// </summary>
        [DataMember]
        public Bitmap Bmp;

        [DataMember]
        public byte[] BmpBytes;

        [DataMember]
        public int Width;

        [DataMember]
        public int Height;
    }


    [DataContract]
    public class SetTitleRequest
    {
        [DataMember]
        public string Title = string.Empty;
    }


    //Ports


    [ServicePort]
    public class PictureBoxDialogOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, ShowImageFile, ShowBitmap, SetTitle>
    {
    }

    //Operations


    public class SetTitle : Update<SetTitleRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetTitle()
            : base()
        {
        }

        public SetTitle(SetTitleRequest body)
            : base(body)
        {
        }
    }


    /// <summary>
    /// Uses the service state itself as its body, so the request consists of FileName alone.
    /// </summary>
    public class ShowImageFile : Update<PictureBoxDialogState, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public ShowImageFile()
            : base()
        {
        }

        public ShowImageFile(PictureBoxDialogState body)
            : base(body)
        {
        }
    }

    public class ShowBitmap : Update<ShowBitmapRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public ShowBitmap()
            : base()
        {
        }

        public ShowBitmap(ShowBitmapRequest body)
            : base(body)
        {
        }
    }
}
