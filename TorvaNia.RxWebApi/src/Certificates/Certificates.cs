using Newtonsoft.Json.Linq;
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.RxWebApi.Api;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace TorvaNia.RxWebApi.Certificates
{
    /// <summary>
    /// The idea here is that we're not using a quite typical Certificate Pinning approach here, which usually
    /// involves an Http handler configured specifically to check the certificate of requests.
    /// </summary>
    public static class Certificates
    {
        //Note that we're using Public Key PINNING. We could also do certificate pinning, but using the
        //public key is less strict and allows us to issue new SSL certificates without having
        //to send a new versions of the app to the App Store.
        const string sslPublicKeyCurrentTorvaNiaCom = "DC EA 16 1A 32 BD 25 35 CA C3 FC CF F1 6B B4 BF " +
            "AD 80 21 FF F0 DA BD A2 8B 5A E9 C7 BC 97 5C " +
            "DA B8 17 1A FE FB 83 AA 55 AB 40 2E DD 5B 36 " +
            "AB 16 29 C9 01 CF 54 CF 7B 6D B2 D8 F3 9F BF " +
            "9F A3 97 28 B9 66 0A 3E 51 BC AB 19 A3 6F 93 " +
            "79 99 18 08 26 0F 3B D7 2F 65 8E C0 C4 0C B6 " +
            "93 95 C2 2D AD 96 4A BA 6D 74 DF BA D8 AA 0F " +
            "A8 F1 B0 B5 18 E5 81 D7 1C C2 CE 98 C5 EA 24 " +
            "2D 66 E2 8A D2 B0 96 F9 2C 6D 83 55 A1 8C 3E " +
            "36 4F 33 6B B2 D5 10 63 4D B0 42 5F A9 6E F1 " +
            "42 F5 60 24 21 F3 6C F7 9D C9 55 E1 CD E0 75 " +
            "99 E5 2C 74 C7 A9 3C F1 E5 CD 65 78 10 FD 80 " +
            "70 01 A3 72 89 EC EA 7E 60 68 40 FE FB 99 12 " +
            "49 8C B0 0A 6E 29 B6 EB 46 BF 34 5A DF B6 76 " +
            "0B BF 43 38 D7 58 98 AC 3A 49 31 E1 EF 4E FA " +
            "0C 6D A9 CE F7 98 D1 2A 38 5E 05 A6 AC B3 EC " +
            "91 FB 07 79 80 A6 68 04 C5 BF 04 96 68 68 39";

        /// <summary>
        /// Will be public key of backup certificate for TorvaNia.com domain issued by Go Daddy
        /// with expiration date of 10/04/2024. 
        /// </summary>
        const string sslPublicKeyExpiredTorvaNiaCom_2024 = "D1 4E 77 25 06 93 EA 8E 7E 06 3D 7F 8C 1A DD FA 76 7C C5 3A 4C 89 01 AE A9 1D B9 9F " +
            "18 0D 69 39 C5 C4 CF F0 33 38 0A D0 3C 72 E8 A6 A0 4F B7 95 21 06 79 91 04 22 6F B2 2A 2E AC CC F8 34 87 46 30 CA " +
            "F7 BC BE 02 09 A2 D8 EF BA 19 B8 6B 6A AB 45 AF AC CF 8E 85 00 4E 3D 7F 38 9C 54 ED C3 2F E7 9D C0 29 63 5E 82 DC " +
            "E7 FA AF 8D FD 97 8B C5 2F 46 76 36 28 62 47 03 A4 14 1B E2 21 EA EB 4B 5F 27 5B 01 06 F2 20 79 8B 37 2D 20 97 02 " +
            "A9 21 29 5C 9F C3 66 07 98 7D D1 44 67 D1 4A A9 75 79 3A 0C 96 63 1A DD B5 BB FC 1A E7 FB 24 76 A9 54 E7 AB 82 0D " +
            "77 6D 0B B1 44 C3 59 D1 58 CB D0 E4 89 33 5D 99 8F 45 92 46 07 A8 78 29 72 6F 08 1F FC 94 2B 46 B5 BB EF 89 BD 31 " +
            "F4 F4 3A A4 AF A0 AC 89 32 EA 2B 8E B0 9C C8 96 E2 0A 62 AF 74 BE 44 52 42 DD 91 E2 9E C5 A8 9D BE 0C 64 47 CD B7";

        /// <summary>
        /// Will be public key of backup certificate for TorvaNia.com domain issued by Go Daddy
        /// with expiration date of 12/04/2025.
        /// This certificate and key is primarly here as a backup if the server certificates happen to expire.
        /// </summary>
        const string sslPublicKeyExpiredTorvaNiaCom_2025 = "D1 4E 77 25 06 93 EA 8E 7E 06 3D 7F 8C 1A DD FA 76 7C C5 3A 4C 89 01 AE A9 1D B9 9F " +
            "18 0D 69 39 C5 C4 CF F0 33 38 0A D0 3C 72 E8 A6 A0 4F B7 95 21 06 79 91 04 22 6F B2 2A 2E AC CC F8 34 87 46 30 CA " +
            "F7 BC BE 02 09 A2 D8 EF BA 19 B8 6B 6A AB 45 AF AC CF 8E 85 00 4E 3D 7F 38 9C 54 ED C3 2F E7 9D C0 29 63 5E 82 DC " +
            "E7 FA AF 8D FD 97 8B C5 2F 46 76 36 28 62 47 03 A4 14 1B E2 21 EA EB 4B 5F 27 5B 01 06 F2 20 79 8B 37 2D 20 97 02 " +
            "A9 21 29 5C 9F C3 66 07 98 7D D1 44 67 D1 4A A9 75 79 3A 0C 96 63 1A DD B5 BB FC 1A E7 FB 24 76 A9 54 E7 AB 82 0D " +
            "77 6D 0B B1 44 C3 59 D1 58 CB D0 E4 89 33 5D 99 8F 45 92 46 07 A8 78 29 72 6F 08 1F FC 94 2B 46 B5 BB EF 89 BD 31 " +
            "F4 F4 3A A4 AF A0 AC 89 32 EA 2B 8E B0 9C C8 96 E2 0A 62 AF 74 BE 44 52 42 DD 91 E2 9E C5 A8 9D BE 0C 64 47 CD B7";

        private static AppConfig AppConfig => ServiceHelper.GetAppConfig;

        private static readonly List<Certificate> AllowedCertificates;

        private class Certificate
        {
            public string PublicKey { get; set; }
            public string Issuer { get; set; }
            public string Subject { get; set; }
            public DateTime Expiration { get; set; }

            public bool IsExpired => DateTime.Compare(DateTime.Now, Expiration) > 0;

            public void Clean()
            {
                this.PublicKey = CleanString(this.PublicKey);
            }
            private static string CleanString(string toClean)
            {
                return toClean.Replace(" ", "").Replace("\n", "");
            }
        }

        static Certificates()
        {
            AllowedCertificates = new List<Certificate>();

            //Current
            var cert1 = new Certificate
            {
                PublicKey = sslPublicKeyCurrentTorvaNiaCom,
                Issuer = "CN=Network Solutions OV Server CA 2, O=Network Solutions L.L.C., L=Herndon, S=VA, C=US",
                Subject = "CN=*.torvania.com, O=Fenvevio Media, S=Texas, C=US",
                Expiration = new DateTime(2024, 09, 08, 18, 59, 59, DateTimeKind.Utc)
            };
            cert1.Clean();
            AllowedCertificates.Add(cert1);

            //Backup 1 -- Expires 10/04/2024
            var cert2 = new Certificate
            {
                PublicKey = sslPublicKeyExpiredTorvaNiaCom_2024,
                Issuer = "CN=Go Daddy Secure Certificate Authority - G2, OU=http://certs.godaddy.com/repository/, O=\"GoDaddy.com, Inc.\", L=Scottsdale, S=Arizona, C=US",
                Subject = "CN=*.torvania.com",
                Expiration = new DateTime(2024, 04, 10, 10, 45, 18, DateTimeKind.Utc)
            };
            cert2.Clean();
            AllowedCertificates.Add(cert2);

            //Backup 2 -- Expires 12/04/2025
            var cert3 = new Certificate
            {
                PublicKey = sslPublicKeyExpiredTorvaNiaCom_2025,
                Issuer = "CN=Go Daddy Secure Certificate Authority - G2, OU=http://certs.godaddy.com/repository/, O=\"GoDaddy.com, Inc.\", L=Scottsdale, S=Arizona, C=US",
                Subject = "CN=*.torvania.com",
                Expiration = new DateTime(2025, 04, 12, 9, 40, 5, DateTimeKind.Utc)
            };
            cert3.Clean();
            AllowedCertificates.Add(cert3);
        }

        public static bool ValidatePublicKey(byte[] rawCertificate)
        {
            if (CheckAllAllowedCertificatesExpired())
            {
                return true;
            }
            try
            {
                X509Certificate2 cert = new X509Certificate2(rawCertificate);
                if (cert.PublicKey.GetRSAPublicKey() is RSA rsa)
                {
                    RSAParameters publicKey = rsa.ExportParameters(false);
                    string key = BitConverter.ToString(publicKey.Modulus).Replace("-", "");
                    if (AllowedCertificates.Any(x => !x.IsExpired && x.PublicKey == key))
                    {
                        return true;
                    }
                    else if (AllowedCertificates.Any(x => x.IsExpired && x.PublicKey == key))
                    {
                        var c = AllowedCertificates.FirstOrDefault(x => x.IsExpired && x.PublicKey == key);
                        Console.WriteLine($"A certificate marked expired matches the public key. Issuer: {c.Issuer}; Subject: {c.Subject}");
                        return true;
                    }
                    else
                    {
                        Console.WriteLine($"Key not found: {key}");
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception: " + e.Message);
            }
            return false;
        }

        /// <summary>
        /// Validates the server certificate for Public Key Pinning and if the response
        /// is for the domain of the current Base URL.
        /// </summary>
        public static bool ServerCertificateValidationCallback(object sender, X509Certificate cert, X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            if (!AppConfig.EnablePublicKeyPinning || CheckAllAllowedCertificatesExpired())
            {
                return sslPolicyErrors == SslPolicyErrors.None;
            }

            string baseUrlDomain = WebApi.GetBaseUrlDomain(); /*e.g. TorvaNia.com*/
            if (cert != null && sslPolicyErrors == SslPolicyErrors.None
                && cert.Subject.Contains(baseUrlDomain) && ValidatePublicKey(cert.GetRawCertData()))
            {
                return true;
            }

            //Ignore pinning in firebase storage.
            string uri = sender is HttpWebRequest request ? request.RequestUri.AbsoluteUri : string.Empty;
            if (uri.Contains("firebasestorage.googleapis.com"))
            {
                return sslPolicyErrors == SslPolicyErrors.None;
            }
            else
            {
                Console.WriteLine("**Certificate Pinning Failed: " + uri);
                return false;
            }
        }

        private static bool CheckAllAllowedCertificatesExpired()
        {
            //If for some reason all our stuff is expired,
            //this will allow the app to continue.
            if (AllowedCertificates.All(x => x.IsExpired))
            {
                Console.WriteLine("All certificates are expired!");
                return true;
            }
            return false;
        }
    }
}
