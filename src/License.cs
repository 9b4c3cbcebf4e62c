/*
 * The licence check. WriteUdid writes this machine's id to udid.txt; the seller signs that id
 * with the seller's private key and the buyer puts the signature (Base64) into license.key beside
 * the program. CheckLicense sets Program.isLicensed only when that signature verifies against the
 * public key below for this machine's id.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CitizenIDScanner
{
    static class License
    {
        const String PublicKey = "<RSAKeyValue><Modulus>svG+qhM9PTkZZTj2jp2aYYUYj9GZCqvFrp1OumMp1Blk10h/r0/AzxaBEx1nmCgM6VjTqPYwxL7N8yBckH/717wpdEVqDSprKzxlAn8MRcToZkpel9XixdHjQEFIXPrlpqEZXQj1Cx6ZqO1fvAEGytRqHug/SI2gK56RL4DWJwIn2ZdtEMyNfDXD/juBR96S6CMUXp+mg1sOoutjOZXgaWTEA7pAuKTRovW0iT/HHFPR0NXBkEg2lHD9RtzEf0dIeR6vTbrlaZwCxiMdMIKoZCpF0v5dXJjNuqO9tvFueNS/6D8hsp38nEDka7MwEe1k4LxxLuNQYayoFfeHpNEujQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        const String UdidFile = "udid.txt";
        const String KeyFile = "license.key";

        /// <summary>
        /// The machine's name hashed, so the id has a fixed length and shape.
        /// </summary>
        public static String GetUdid()
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                byte[] hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName.ToUpperInvariant()));
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }

        public static void WriteUdid()
        {
            File.WriteAllText(UdidFile, GetUdid());
        }

        public static void CheckLicense()
        {
            if (!File.Exists(KeyFile))
            {
                return;
            }
            try
            {
                byte[] signature = Convert.FromBase64String(File.ReadAllText(KeyFile).Trim());
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(PublicKey);
                    if (rsa.VerifyData(Encoding.UTF8.GetBytes(GetUdid()), "SHA256", signature))
                    {
                        Program.isLicensed = true;
                    }
                }
            }
            catch (FormatException)
            {
                // A key file that is not Base64 is no licence.
            }
        }
    }
}
