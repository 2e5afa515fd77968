using System.Collections.Generic;
namespace Licensing
{
    internal partial class RuntimeLicenseProvider : System.ComponentModel.LicenseProvider
    {
        internal partial class LicenseInfo
        {
            private static Dictionary<string, int> keyIndexes;
            private static int GetKeyIndex(string key)
            {
                if (key == null) return -1;
                if (keyIndexes == null)
                {
                    int[] ids = {
                        449590, 449634, 449668, 449710, 449738, 449758, 449780, 449802, 449828, 449856,
                        449866, 449876, 449888, 449896, 449920, 449946, 449972, 449982, 450004, 450032,
                        450052, 450082, 450116, 450150, 450174, 450218, 450250, 450288, 450320, 450364,
                        450396, 450440, 450464, 450500, 450518, 450548, 450572, 450608, 450630, 450664,
                        450680, 450728, 450782, 450808, 450842, 450890, 450916, 450942, 450980, 451026,
                        451062, 451092, 451116, 451156, 451196, 451240, 451272, 451310, 451348, 451398,
                        451456, 451504, 451546, 451582, 451634, 451690, 451742, 451786, 451816, 451860,
                        451904, 451930 };
                    Dictionary<string, int> indexes = new Dictionary<string, int>(ids.Length);
                    for (int n = 0; n < ids.Length; n++) indexes.Add(AppResources.StringTable.zGovT11BYak(ids[n]), n);
                    keyIndexes = indexes;
                }
                int index;
                return keyIndexes.TryGetValue(key, out index) ? index : -1;
            }
            internal bool ParseLicenseData(byte[] data)
            {
                try
                {
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(data);
                    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
                    stream.Position = 0L;
                    byte[] signature = reader.ReadBytes(reader.ReadInt32());
                    byte[] content = reader.ReadBytes((int)(stream.Length - 4L - signature.Length));
                    reader.Close();
                    string text = System.Text.Encoding.Unicode.GetString(content, 0, content.Length);
                    eVcvip1SAA1.Clear();
                    MpXvEPxwfQl.Clear();
                    string[] parts = text.Split(new System.Char[] { '|' });
                    bool found = false;
                    for (int i = 0; i < parts.Length / 2; i++)
                    {
                        switch (GetKeyIndex(parts[i * 2]))
                        {
                            case 0:
                                v3rviybfITG = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 1:
                                rDLvi6OGZJ0 = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 2:
                                JnRviibCgrq = DecodeBase64Text(parts[i * 2 + 1]); found = true;
                                break;
                            case 3:
                                v6OviEyAjZE = DecodeBase64Text(parts[i * 2 + 1]); found = true;
                                break;
                            case 4:
                                osEviC6JJTL = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 5:
                                rQfviTDC8mY = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 6:
                                CYdviUnO9ap = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 7:
                                c8RviOQRt1t = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 8:
                                EYAviLhOPWh = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 9:
                                RnNviPEuSgS = ParseBoolean(parts[i * 2 + 1]);
                                break;
                            case 10:
                                jnhviaYpVM4 = ParseBoolean(parts[i * 2 + 1]);
                                break;
                            case 11:
                                MJWvikrApKT = ParseBoolean(parts[i * 2 + 1]);
                                break;
                            case 12:
                                b99viu0bn7O = ParseBoolean(parts[i * 2 + 1]);
                                break;
                            case 13:
                                SfeviDy2xbx = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 14:
                                fXAviq5t3Di = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 15:
                                teOviA46L7F = DecodeBase64Text(parts[i * 2 + 1]); found = true;
                                break;
                            case 16:
                                DXlvidEOlgQ = ParseBoolean(parts[i * 2 + 1]);
                                break;
                            case 17:
                                U8yvi52yWIb = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 18:
                                HFMviS41DDN = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 19:
                                N78vihQeYgc = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 20:
                                uSoviQuuRmr = DecodeBase64Text(parts[i * 2 + 1]); found = true;
                                break;
                            case 21:
                                HVpvicwaFqI = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 22:
                                PRoviR7tHqa = ParseInt32(parts[i * 2 + 1]); found = true;
                                break;
                            case 23:
                                QF4viBADQ29 = DecodeBase64Text(parts[i * 2 + 1]); found = true;
                                break;
                            case 24:
                                xEZvigseGyR = ParseInt32(parts[i * 2 + 1]); found = true;
                                break;
                            case 25:
                                syxvi2Sdh5T = ParseInt32(parts[i * 2 + 1]); found = true;
                                break;
                            case 26:
                                YsSvitUQcRK = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 27:
                                cfuviHZtVVQ = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 28:
                                QYDviGycPE6 = ParseInt32(parts[i * 2 + 1]); found = true;
                                break;
                            case 29:
                                wvsvi1lm9Lv = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 30:
                                oxFviWhRnE2 = ParseDateTime(parts[i * 2 + 1]); found = true;
                                break;
                            case 31:
                                GTpviV3Cfbk = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 32:
                                iskvis6bNNR = ParseInt32(parts[i * 2 + 1]); found = true;
                                break;
                            case 33:
                                Mi5vif9kx1A = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 34:
                                JZdviekcxw8 = ParseInt32(parts[i * 2 + 1]); found = true;
                                break;
                            case 35:
                                wnwvi9VwkB2 = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 36:
                                OPivixY6Xji = ParseInt32(parts[i * 2 + 1]); found = true;
                                break;
                            case 37:
                                p8YviMPkr3o = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 38:
                                hQyviFkZIOi = ParseInt32(parts[i * 2 + 1]); found = true;
                                break;
                            case 39:
                                Q8qvi8htYf2 = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 40:
                                T1xvijGp29l = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 41:
                                gWIvizgot6P = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 42:
                                YopvEKKcN5h = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 43:
                                IaovEN2LfAK = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 44:
                                oRjvEZj3M52 = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 45:
                                SqbvEvWTWU7 = ParseBoolean(parts[i * 2 + 1]);
                                break;
                            case 46:
                                dDTvErCMGc5 = ParseBoolean(parts[i * 2 + 1]);
                                break;
                            case 47:
                                bo7vE76PLLI = ParseBoolean(parts[i * 2 + 1]); found = true; found = true;
                                break;
                            case 48:
                                lp3vEJ660Hc = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 49:
                                nPuvEwDmkiZ = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 50:
                                eXmvEm1RKP3 = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 51:
                                JWIvE3OhNWD = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 52:
                                k6uvElO8Ygf = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 53:
                                l6KvEYpNTyE = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 54:
                                xlbvEb1kCdx = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 55:
                                B7vvE0b8gIU = ParseBoolean(parts[i * 2 + 1]); found = true;
                                break;
                            case 56:
                                KY3vEXadEpX = DecodeBase64Text(parts[i * 2 + 1]); found = true;
                                break;
                            case 57:
                                wm5vEndFUSh = DecodeBase64Text(parts[i * 2 + 1]); found = true;
                                break;
                            case 58:
                                gO4vEoTNyqo = DecodeBase64Text(parts[i * 2 + 1]); found = true;
                                break;
                            case 59:
                                nP3vE4olfNL = DecodeBase64Text(parts[i * 2 + 1]);
                                break;
                            case 60:
                                eGrvEIMW12D = DecodeBase64Text(parts[i * 2 + 1]);
                                break;
                            case 61:
                                Q9UvEpGd05Q = DecodeBase64Text(parts[i * 2 + 1]);
                                break;
                            case 62:
                                LnDvEU6uvLx = DecodeBase64Text(parts[i * 2 + 1]);
                                break;
                            case 63:
                                M5ovEOo4paJ = DecodeBase64Text(parts[i * 2 + 1]);
                                break;
                            case 64:
                                IEdvEyZN5gR = DecodeBase64Text(parts[i * 2 + 1]);
                                break;
                            case 65:
                                KCCvE6Qvq5e = DecodeBase64Text(parts[i * 2 + 1]);
                                break;
                            case 66:
                                gEFvET5vJXA = DecodeBase64Text(parts[i * 2 + 1]);
                                break;
                            case 67:
                                AvIvEi5UOot = ParseBoolean(parts[i * 2 + 1]);
                                break;
                            case 68:
                                eFNvEEFaIxG = ParseInt32(parts[i * 2 + 1]);
                                break;
                            case 69:
                                hi4vECMJ7h5 = DecodeBase64Text(parts[i * 2 + 1]); found = true;
                                break;
                            case 70:
                                io9vELbyCtJ = DecodeBase64Text(parts[i * 2 + 1]); found = true;
                                break;
                            case 71:
                                found = true;
                                string propertyText = DecodeBase64Text(parts[i * 2 + 1]);
                                string[] propertyParts = propertyText.Split(new System.Char[] { '|' });
                                for (int m = 0; m < propertyParts.Length / 2; m++)
                                    MpXvEPxwfQl.Add(propertyParts[m * 2].Replace(AppResources.StringTable.zGovT11BYak(451960), AppResources.StringTable.zGovT11BYak(446972)), propertyParts[m * 2 + 1].Replace(AppResources.StringTable.zGovT11BYak(451960), AppResources.StringTable.zGovT11BYak(446972)));
                                break;
                        }
                    }
                    if (!found) return false;
                    if (cfuviHZtVVQ || wvsvi1lm9Lv || GTpviV3Cfbk || Mi5vif9kx1A || wnwvi9VwkB2 || p8YviMPkr3o) Q8qvi8htYf2 = false;
                    if (osEviC6JJTL) JnRviibCgrq = v6OviEyAjZE;
                }
                catch { return false; }
                return true;
            }
            internal bool ParseBoolean(string value)
            {
                if (value == AppResources.StringTable.zGovT11BYak(734)) return true;
                return false;
            }
            internal int ParseInt32(string value) => System.Convert.ToInt32(value);
            internal string DecodeBase64Text(string text)
            {
                if (text.Length != 0)
                {
                    byte[] bytes = System.Convert.FromBase64String(text);
                    return System.Text.Encoding.Unicode.GetString(bytes, 0, bytes.Length).Trim();
                }
                return "";
            }
            internal System.DateTime ParseDateTime(string value)
            {
                string year = value.Substring(0, 4);
                string month = value.Substring(4, 2);
                string day = value.Substring(6, 2);
                string hour = AppResources.StringTable.zGovT11BYak(86242);
                string minute = AppResources.StringTable.zGovT11BYak(734);
                if (value.Length > 8)
                {
                    hour = value.Substring(8, 2); minute = value.Substring(10, 2);
                }
                if (value.EndsWith(AppResources.StringTable.zGovT11BYak(446962))) return new System.DateTime(System.Convert.ToInt32(year), System.Convert.ToInt32(month), System.Convert.ToInt32(day), System.Convert.ToInt32(hour), System.Convert.ToInt32(minute), 0, System.DateTimeKind.Utc).ToLocalTime();
                else return new System.DateTime(System.Convert.ToInt32(year), System.Convert.ToInt32(month), System.Convert.ToInt32(day), System.Convert.ToInt32(hour), System.Convert.ToInt32(minute), 0);
            }
            static LicenseInfo() { App.Startup.Bootstrap.Initialize(); }
            internal static bool AlwaysTrue() { return true; }
            internal static bool AlwaysFalse() { return false; }
        }
        internal class ActivationClientWrapper
        {
            private System.Object activationClient;
            public ActivationClientWrapper(string url)
            {
                App.Startup.Bootstrap.Initialize();
                activationClient = new ActivationSoapClient(url);
            }
            public byte[] Activate2(byte[] license) => ((ActivationSoapClient)activationClient).Activate(license);
        }
        [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.42")]
        [System.Web.Services.WebServiceBinding(Name = "ActivationServiceSoap", Namespace = "http://tempuri.org/")]
        [System.ComponentModel.DesignerCategory("code")]
        [System.Diagnostics.DebuggerStepThrough]
        internal class ActivationSoapClient : System.Web.Services.Protocols.SoapHttpClientProtocol
        {
            private System.Threading.SendOrPostCallback operationCompletedCallback;
            private ActivateCompletedEventHandler activateCompleted;
            public ActivationSoapClient(string url)
            {
                App.Startup.Bootstrap.Initialize();
                this.Url = url;
            }
            public event ActivateCompletedEventHandler ActivateCompleted
            {
                add { ActivateCompletedEventHandler current = activateCompleted, previous; do { previous = current; ActivateCompletedEventHandler combined = (ActivateCompletedEventHandler)System.Delegate.Combine(previous, value); current = System.Threading.Interlocked.CompareExchange(ref activateCompleted, combined, previous); } while ((object)current != (object)previous); }
                remove { ActivateCompletedEventHandler current = activateCompleted, previous; do { previous = current; ActivateCompletedEventHandler combined = (ActivateCompletedEventHandler)System.Delegate.Remove(previous, value); current = System.Threading.Interlocked.CompareExchange(ref activateCompleted, combined, previous); } while ((object)current != (object)previous); }
            }
            [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/Activate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            [return: System.Xml.Serialization.XmlElement(DataType = "base64Binary")]
            public byte[] Activate([System.Xml.Serialization.XmlElement(DataType = "base64Binary")] byte[] license)
            {
                object[] results = Invoke(AppResources.StringTable.zGovT11BYak(451976), new object[] { license }); return (byte[])results[0];
            }
            public System.IAsyncResult BeginActivate(byte[] license, System.AsyncCallback callback, object asyncState) => BeginInvoke(AppResources.StringTable.zGovT11BYak(451976), new object[] { license }, callback, asyncState);
            public byte[] EndActivate(System.IAsyncResult asyncResult)
            {
                object[] results = EndInvoke(asyncResult); return (byte[])results[0];
            }
            public void ActivateAsync(byte[] license) => ActivateAsyncWithState(license, null);
            public void ActivateAsyncWithState(byte[] license, object userState)
            {
                if ((object)operationCompletedCallback == null) operationCompletedCallback = OnActivateCompleted;
                InvokeAsync(AppResources.StringTable.zGovT11BYak(451976), new object[] { license }, operationCompletedCallback, userState);
            }
            private void OnActivateCompleted(object arg)
            {
                if ((object)activateCompleted != null)
                {
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = (System.Web.Services.Protocols.InvokeCompletedEventArgs)arg;
                    activateCompleted(this, new ActivateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
            public void CancelActivateAsync(object userState) => CancelAsync(userState);
        }
        [System.ComponentModel.DesignerCategory("code")]
        [System.Diagnostics.DebuggerStepThrough]
        [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.42")]
        internal partial class ActivateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
        {
            private object[] results;
            internal ActivateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
            { App.Startup.Bootstrap.Initialize(); this.results = results; }
        }
    }
}
