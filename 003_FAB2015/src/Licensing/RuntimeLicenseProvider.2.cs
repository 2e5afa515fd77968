using System;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Text;
namespace Licensing
{
    partial class RuntimeLicenseProvider : LicenseProvider
    {
        #region "Generics"
        internal static string ComposeFingerprint( bool includeSecondId, bool includeThirdId, bool includeFourthId , 
            bool includeFifthId,  
            bool includeFirstId, 
            bool includeSixthId, 
            bool applyStoredMac )        
        {
            lock ( RuntimeLicenseProvider.InitLock ) {
                if(applyStoredMac)
                    if (RuntimeLicenseProvider.macAddress != null)
                        if (RuntimeLicenseProvider.macAddress.Length >= 29) 
                            RuntimeLicenseProvider.ApplyStoredMacAddress(RuntimeLicenseProvider.macAddress, includeSecondId, includeThirdId, includeFourthId,includeFifthId,includeFirstId,includeSixthId);
                
                string fingerprint = "";
                if (includeFirstId) {
                    byte[] firstBytes = AppResources.StringTable.HashBytes(Encoding.Unicode.GetBytes(GetFirstHardwareId()));
                    fingerprint = firstBytes[3].ToString(AppResources.StringTable.GetString(444582));
                    fingerprint += firstBytes[11].ToString(AppResources.StringTable.GetString(444582)) + (AppResources.StringTable.GetString(15236));
                }
                else
                    fingerprint = AppResources.StringTable.GetString(444590);
                
                if (includeSecondId) {
                    byte[] secondBytes = AppResources.StringTable.HashBytes(Encoding.Unicode.GetBytes(GetSecondHardwareId())); 
                    fingerprint += secondBytes[3].ToString(AppResources.StringTable.GetString(444582));
                    fingerprint += secondBytes[11].ToString(AppResources.StringTable.GetString(444582)) + (AppResources.StringTable.GetString(15236));
                } else {
                    byte[] ownBytes = AppResources.StringTable.HashBytes(Encoding.Unicode.GetBytes(fingerprint));
                    fingerprint += ownBytes[6].ToString(AppResources.StringTable.GetString(444582));
                    fingerprint += ownBytes[7].ToString(AppResources.StringTable.GetString(444582)) + (AppResources.StringTable.GetString(15236));
                }

                if (includeThirdId) {
                    byte[] thirdBytes = AppResources.StringTable.HashBytes(Encoding.Unicode.GetBytes(GetThirdHardwareId()));
                    fingerprint += thirdBytes[3].ToString(AppResources.StringTable.GetString(444582));
                    fingerprint += thirdBytes[11].ToString(AppResources.StringTable.GetString(444582)) + (AppResources.StringTable.GetString(15236));
                }
                else {
                    byte[] ownBytes = AppResources.StringTable.HashBytes(Encoding.Unicode.GetBytes(fingerprint));
                    fingerprint += ownBytes[15].ToString(AppResources.StringTable.GetString(444582));
                    fingerprint += ownBytes[7].ToString(AppResources.StringTable.GetString(444582)) + (AppResources.StringTable.GetString(15236));
                }

                if (includeFourthId) {
                    byte[] fourthBytes = AppResources.StringTable.HashBytes(Encoding.Unicode.GetBytes(GetFourthHardwareId()));
                    fingerprint += fourthBytes[3].ToString(AppResources.StringTable.GetString(444582));
                    fingerprint += fourthBytes[11].ToString(AppResources.StringTable.GetString(444582)) + (AppResources.StringTable.GetString(15236));
                }
                else {
                    byte[] ownBytes = AppResources.StringTable.HashBytes(Encoding.Unicode.GetBytes(fingerprint));
                    fingerprint += ownBytes[2].ToString(AppResources.StringTable.GetString(444582));
                    fingerprint += ownBytes[14].ToString(AppResources.StringTable.GetString(444582)) + (AppResources.StringTable.GetString(15236));
                }

                if (includeFifthId) {
                    byte[] fifthBytes = AppResources.StringTable.HashBytes(Encoding.Unicode.GetBytes(GetFifthHardwareId()));
                    fingerprint += fifthBytes[3].ToString(AppResources.StringTable.GetString(444582));
                    fingerprint += fifthBytes[11].ToString(AppResources.StringTable.GetString(444582)) + (AppResources.StringTable.GetString(15236));
                }
                else {
                    byte[] ownBytes = AppResources.StringTable.HashBytes(Encoding.Unicode.GetBytes(fingerprint));
                    fingerprint += ownBytes[1].ToString(AppResources.StringTable.GetString(444582));
                    fingerprint += ownBytes[9].ToString(AppResources.StringTable.GetString(444582)) + (AppResources.StringTable.GetString(15236));
                }

                if (includeSixthId) {
                    byte[] sixthBytes = AppResources.StringTable.HashBytes(Encoding.Unicode.GetBytes(GetSixthHardwareId()));
                    fingerprint += sixthBytes[3].ToString(AppResources.StringTable.GetString(444582));
                    fingerprint += sixthBytes[11].ToString(AppResources.StringTable.GetString(444582));
                }
                else {
                    byte[] ownBytes = AppResources.StringTable.HashBytes(Encoding.Unicode.GetBytes(fingerprint));
                    fingerprint += ownBytes[6].ToString(AppResources.StringTable.GetString(444582));
                    fingerprint += ownBytes[8].ToString(AppResources.StringTable.GetString(444582));
                }
                return fingerprint;
            }
        }
        #endregion
        
        #region "Modules loading"
        static readonly byte[] CipherKey = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_0123456789ABCDEF");
        static readonly byte[] CipherIV = Encoding.ASCII.GetBytes("IV_PLACEHOLDER__");

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string EncryptToBase64(  string plainText)       {
            byte[] key = CipherKey;
            byte[] iv = CipherIV;
            SymmetricAlgorithm cipher = AppResources.StringTable.CreateCipher();

            cipher.Mode = CipherMode.CBC;

            ICryptoTransform transform = cipher.CreateEncryptor(key, iv);

            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);

            byte[] plainBytes = Encoding.Unicode.GetBytes(plainText);
            cryptoStream.Write(plainBytes, 0, (plainBytes.Length));
            cryptoStream.FlushFinalBlock();

            byte[] cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            return Convert.ToBase64String(cipherTextBytes);
        }

        internal static string BuildLicenseKey(bool useActivation)
        {
            if (useActivation)
                ResolveActivationCode();
            string licenseKey = AppResources.StringTable.GetString(444620);
            if (useActivation && LicenseeName.Length > 0)
                licenseKey = LicenseeName + licenseKey;
            licenseKey = EncryptToBase64(licenseKey);
            byte[] keyBytes = Encoding.Unicode.GetBytes(licenseKey);
            licenseKey = "";
            for (int index = 0; index < 16; index++)
                licenseKey += keyBytes[index].ToString(AppResources.StringTable.GetString(444582));
            licenseKey = AppResources.StringTable.GetString(444704) + licenseKey + AppResources.StringTable.GetString(336740);
            licenseKey = licenseKey.Insert(9, AppResources.StringTable.GetString(15236));
            licenseKey = licenseKey.Insert(14, AppResources.StringTable.GetString(15236));
            licenseKey = licenseKey.Insert(19, AppResources.StringTable.GetString(15236));
            licenseKey = licenseKey.Insert(24, AppResources.StringTable.GetString(15236));
            if (useActivation)
                ProxyAddress = licenseKey;
            return licenseKey;
        }

        internal static string ResolveActivationCode()
        {
            ProxyUser = "";
            if (serialNumber != null && serialNumber.Length >= 29)
                ProxyUser = serialNumber;
            else
            {
                try
                {
                    ProxyUser = GetFourthHardwareId();
                }
                catch
                {
                    try
                    {
                        ProxyUser = GetFallbackHardwareId();
                    }
                    catch
                    {
                        try
                        {
                            ProxyUser = GetSecondHardwareId();
                        }
                        catch
                        {
                            ProxyUser = "";
                        }
                    }
                }
            }
            ProxyUser += AppResources.StringTable.GetString(444710);
            if (LicenseeName.Length > 0)
                ProxyUser = LicenseeName + ProxyUser;
            ProxyUser = EncryptToBase64(ProxyUser);
            byte[] codeBytes = Encoding.Unicode.GetBytes(ProxyUser);
            ProxyUser = "";
            for (int index = 0; index < 16; index++)
                ProxyUser += codeBytes[index].ToString(AppResources.StringTable.GetString(444582));
            ProxyUser = AppResources.StringTable.GetString(444704) + ProxyUser + AppResources.StringTable.GetString(336740);
            ProxyUser = ProxyUser.Insert(9, AppResources.StringTable.GetString(15236));
            ProxyUser = ProxyUser.Insert(14, AppResources.StringTable.GetString(15236));
            ProxyUser = ProxyUser.Insert(19, AppResources.StringTable.GetString(15236));
            ProxyUser = ProxyUser.Insert(24, AppResources.StringTable.GetString(15236));
            return ProxyUser;
        }
        #endregion
        
        #region "Additional Modules"
        internal static uint TryReadLicenseNumber(string section, string name, string path)
        {
            try
            {
                uint value = ReadLicenseNumber(path, section, name);
                return value;
            }
            catch
            {
                return 0u;
            }
        }
        internal static string TryReadLicenseValue(string section, string name)
        {
            try
            {
                return ReadLicenseValue(section, name);
            }
            catch
            {
                return "";
            }
        }
        internal static SignatureVerifier LoadVerifier(string keyXml, int keySize)
        {
            SignatureVerifier verifier = new SignatureVerifier(keySize);
            verifier.FromXmlString(keyXml);
            return verifier;
        }
        internal static bool VerifySignature(SignatureVerifier verifier, byte[] data, byte[] signature)
        {
            return verifier.VerifyData(data, signature);
        }
        internal static byte[] ReadAllBytes(string path)
        {
            byte[] buffer;
            // Open file for reading
            using (FileStream fileStream =
            new FileStream(path, FileMode.Open,
            FileAccess.Read, FileShare.Read))
            {
                int offset = 0;

                // Total bytes to read:
                long totalLength = fileStream.Length;
                int remaining = (int)totalLength;
                buffer = new byte[remaining];

                while (remaining > 0)
                {
                    int bytesRead;

                    bytesRead = fileStream.Read(buffer, offset, remaining);

                    offset = offset + bytesRead;
                    remaining = remaining - bytesRead;
                }
            }

            return buffer;
        }
        #endregion
    }
}
