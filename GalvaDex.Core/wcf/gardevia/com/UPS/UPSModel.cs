/*
 * WCF message contracts for a file upload result and two streamed files. The identifying string
 * and the flag travel as SOAP headers the receiver must understand, while each stream is the
 * message body. Dispose closes the stream and clears the reference, so a second Dispose does
 * nothing.
 */
using Model.Garmerex;
using System;
using System.IO;
using System.ServiceModel;

namespace wcf.gardevia.com.UPS
{
    [MessageContract]
    public class UploadFileResponse
    {
        [MessageHeader(MustUnderstand = true)]
        public bool Flag;
    }
    [MessageContract]
    public class RemoteFileInfo : IDisposable
    {
        [MessageHeader(MustUnderstand = true)]
        public string IdentificationNumber;
        [MessageBodyMember]
        public System.IO.Stream FileByteStream;

        public void Dispose()
        {
            if (FileByteStream != null)
            {
                FileByteStream.Close();
                FileByteStream = null;
            }
        }
    }

    [MessageContract]
    public sealed class RemoteLabel : IDisposable
    {
        [MessageHeader(MustUnderstand = true)]
        public string FileName;

        [MessageBodyMember]
        public Stream FileByteStream;

        public void Dispose()
        {
            if (FileByteStream != null)
            {
                FileByteStream.Close();
                FileByteStream = null;
            }
        }
    }
}
