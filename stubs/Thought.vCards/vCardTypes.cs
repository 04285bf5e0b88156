// Replacement for Thought.vCards: the value types of a vCard that the code reads (gender, phone and address kinds,
// e-mail addresses, phones, delivery addresses, photos). Own code; hands on to nothing but the .NET base library.
using System;
using System.Collections.Generic;
using System.IO;

namespace Thought.vCards
{
    public enum vCardGender { Unknown, Female, Male }

    [Flags]
    public enum vCardPhoneTypes
    {
        Default = 0, Voice = 1, Home = 2, Work = 4, Cellular = 8, Fax = 16, Pager = 32, Preferred = 64,
        Message = 128, Video = 256, Modem = 512, ISDN = 1024, Car = 2048, BBS = 4096
    }

    public enum vCardDeliveryAddressTypes { Default, Domestic, International, Postal, Parcel, Home, Work, Preferred }

    public class vCardEmailAddress
    {
        public string Address { get; set; } = string.Empty;
        public bool IsPreferred { get; set; }
    }

    public class vCardPhone
    {
        public string FullNumber { get; set; } = string.Empty;
        public vCardPhoneTypes PhoneType { get; set; }
    }

    public class vCardDeliveryAddress
    {
        public List<vCardDeliveryAddressTypes> AddressType { get; } = new List<vCardDeliveryAddressTypes>();
        public string Street { get; set; } = string.Empty;
        public string PostalCode { get; set; } = string.Empty;
    }

    /// <summary>A PHOTO property: inline (base64 or a data: URL) or a reference to a file.</summary>
    public class vCardPhoto
    {
        private readonly byte[] data;
        private readonly string url;

        public vCardPhoto(byte[] pData) { data = pData; }
        public vCardPhoto(string pUrl) { url = pUrl; }

        public byte[] GetBytes()
        {
            if (data != null) return data;
            if (url.StartsWith("data:", StringComparison.OrdinalIgnoreCase))
            {
                int comma = url.IndexOf(',');
                return Convert.FromBase64String(url.Substring(comma + 1));
            }
            Uri uri = new Uri(url);
            if (uri.IsFile) return File.ReadAllBytes(uri.LocalPath);
            throw new NotSupportedException("Photo is only referenced by URL and cannot be read here: " + url);
        }
    }
}
