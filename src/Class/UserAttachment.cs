/*
 * Plain data holder for a user's attachment request: identity and contact strings, the image as
 * raw bytes, integer ids and a status, the request date, a path, and separate admin and user
 * descriptions.
 */
using System;

namespace Jalbero.Apk.NobatDarman.Class
{
  public  class UserAttachment
    {
        public string nationalCode { get; set; }
        public string mobileNubmer { get; set; }
        public byte[] Image { get; set; }

        public int orgnid { get; set; }
        public int srvid { get; set; }
        public int Dptid { get; set; }
        public int status { get; set; }
        public DateTime RequestDate { get; set; }

        public string path { get; set; }

        public string adminDescription { get; set; }

        public string userDescription { get; set; }


    }
}
