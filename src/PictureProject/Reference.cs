/*
 * Remoting client for the picture server. ImageRetriever derives from RemotingClientProxy, binds
 * itself to the server endpoint when constructed, and forwards each method through the
 * _ImageRetriever interface on _tp. That interface fixes the method signatures and SOAP actions,
 * which must match the server's for calls to dispatch. Callers create one instance per operation
 * and dispose it afterward. The flow is: GetImageNames fills the picker, GetImageByName loads the
 * chosen picture, and SaveImage uploads a local one.
 */
namespace PictureProject {
    using System.Runtime.Remoting.Services;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Metadata;
    using System.Xml.Serialization;
    using System.Runtime.Remoting.Proxies;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Activation;
    


    /// <remarks/>
    [System.Runtime.Remoting.Metadata.SoapTypeAttribute(XmlNamespace="http://schemas.microsoft.com/clr/nsassem/PictureProject/PictureProject", XmlTypeNamespace="http://schemas.microsoft.com/clr/nsassem/PictureProject/PictureProject")]
    public class ImageRetriever: RemotingClientProxy, _ImageRetriever {
        /// <remarks/>
        public ImageRetriever() {
            // The endpoint must be configured before any method is called, so the constructor does
            // it.
            string url = "http://localhost/WinXPPhotos/PictureProject.ImageRetriever.soap";
            this.ConfigureProxy(this.GetType(),url);
            // Mono's ConfigureProxy does nothing and leaves _tp null, so connect to the same URL.
            if (_tp == null)
                _tp = RemotingServices.Connect(this.GetType(), url);
        }
        
        /// <remarks/>
        [System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/PictureProject._ImageRetriever/PictureProject#Ge" +
            "tImageByName")]
        public byte[] GetImageByName(string imageName) {
            // The raw image bytes come back as received, and the caller decodes them into a
            // bitmap.
            return ((_ImageRetriever)(_tp)).GetImageByName(imageName);
        }
        
        /// <remarks/>
        [System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/PictureProject._ImageRetriever/PictureProject#Ge" +
            "tImageNames")]
        public string[] GetImageNames() {
            // The names returned here are the keys that GetImageByName accepts.
            return ((_ImageRetriever)(_tp)).GetImageNames();
        }
        
        /// <remarks/>
        [System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/PictureProject._ImageRetriever/PictureProject#Sa" +
            "veImage")]
        public void SaveImage(ref byte[] imageData, string fileName) {
            ((_ImageRetriever)(_tp)).SaveImage(ref imageData, fileName);
        }
    }

    /// <summary>
    /// The SoapAction strings here must equal those on the ImageRetriever methods. Each one is
    /// split into two literals only to keep the line short.
    /// </summary>
    [System.Runtime.Remoting.Metadata.SoapTypeAttribute(XmlNamespace="http://schemas.microsoft.com/clr/nsassem/PictureProject/PictureProject", XmlTypeNamespace="http://schemas.microsoft.com/clr/nsassem/PictureProject/PictureProject")]
    public interface _ImageRetriever {
        /// <remarks/>
        [System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/PictureProject._ImageRetriever/PictureProject#Ge" +
            "tImageByName")]
        byte[] GetImageByName(string imageName);
        
        /// <remarks/>
        [System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/PictureProject._ImageRetriever/PictureProject#Ge" +
            "tImageNames")]
        string[] GetImageNames();
        
        /// <remarks/>
        [System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/PictureProject._ImageRetriever/PictureProject#Sa" +
            "veImage")]
        void SaveImage(ref byte[] imageData, string fileName);
    }
}
