using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Globalization;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal static class seytrb
    {
        static Dictionary<string, string> decoderKeys = new Dictionary<string, string>
        {
            {seyvvz.vgnykm("", 60971), seyvvz.vgnykm("", 61907)},
            {seyvvz.vgnykm("", 58667), seyvvz.vgnykm("", 58049)},
            {seyvvz.vgnykm("", 61979), seyvvz.vgnykm("", 61761)},
            {seyvvz.vgnykm("", 58277), seyvvz.vgnykm("", 57867)},
            {seyvvz.vgnykm("", 61088), seyvvz.vgnykm("", 61094)},
            {seyvvz.vgnykm("", 62814), seyvvz.vgnykm("", 62616)},
            {seyvvz.vgnykm("", 60469), seyvvz.vgnykm("", 60409)},
            {seyvvz.vgnykm("", 58817), seyvvz.vgnykm("", 63252)},
            {seyvvz.vgnykm("", 61054), seyvvz.vgnykm("", 60040)},
            {seyvvz.vgnykm("", 62917), seyvvz.vgnykm("", 58969)},
            {seyvvz.vgnykm("", 58647), seyvvz.vgnykm("", 58525)},
            {seyvvz.vgnykm("", 57544), seyvvz.vgnykm("", 58026)},
        };
        static Dictionary<string, int[]> editionSalts = new Dictionary<string, int[]>
        {
            {seyvvz.vgnykm("", 61612), new int[]{seyvvw.vgnykc(150),seyvvw.vgnykc(3857),seyvvw.vgnykc(92) } },
            {seyvvz.vgnykm("", 61225), new int[]{seyvvw.vgnykc(3),seyvvw.vgnykc(5198),seyvvw.vgnykc(111) } },
            {seyvvz.vgnykm("", 60106), new int[]{seyvvw.vgnykc(101),seyvvw.vgnykc(3899),seyvvw.vgnykc(110) } },
            {seyvvz.vgnykm("", 60109), new int[]{seyvvw.vgnykc(171),seyvvw.vgnykc(7503),seyvvw.vgnykc(115) } },
            {seyvvz.vgnykm("", 62638), new int[]{seyvvw.vgnykc(181),seyvvw.vgnykc(3719),seyvvw.vgnykc(119) } },
            {seyvvz.vgnykm("", 58373), new int[]{seyvvw.vgnykc(145),seyvvw.vgnykc(4763),seyvvw.vgnykc(121) } },
            {seyvvz.vgnykm("", 57483), new int[]{seyvvw.vgnykc(149),seyvvw.vgnykc(6037),seyvvw.vgnykc(99) } },
            {seyvvz.vgnykm("", 57470), new int[]{seyvvw.vgnykc(142),seyvvw.vgnykc(5231),seyvvw.vgnykc(80) } },
            {seyvvz.vgnykm("", 60959), new int[]{seyvvw.vgnykc(162),seyvvw.vgnykc(4363),seyvvw.vgnykc(109) } },
            {seyvvz.vgnykm("", 57744), new int[]{seyvvw.vgnykc(173),seyvvw.vgnykc(7129),seyvvw.vgnykc(119) } },
            {seyvvz.vgnykm("", 62540), new int[]{seyvvw.vgnykc(6),seyvvw.vgnykc(4399),seyvvw.vgnykc(103) } },
            {seyvvz.vgnykm("", 62344), new int[]{seyvvw.vgnykc(133),seyvvw.vgnykc(6629),seyvvw.vgnykc(67) } },
        };
        private static int[] currentSalt = new int[] { 1, 3, 5, 7 };
        static string GetLicenseHelp(string edition)
        {
            if(edition == seyvvz.vgnykm("", 58658))
            {
                return seyvvz.vgnykm("", 62516);
            }
            if(edition == seyvvz.vgnykm("", 58433))
            {
                return seyvvz.vgnykm("", 59061);
            }
            if(edition == seyvvz.vgnykm("", 62946))
            {
                return seyvvz.vgnykm("", 58957);
            }
            if(edition == seyvvz.vgnykm("", 59917))
            {
                return seyvvz.vgnykm("", 57979);
            }
            if(edition == seyvvz.vgnykm("", 62134))
            {
                return seyvvz.vgnykm("", 62915);
            }
            if(edition == seyvvz.vgnykm("", 62583))
            {
                return seyvvz.vgnykm("", 62915);
            }
            if(edition == seyvvz.vgnykm("", 57965))
            {
                return seyvvz.vgnykm("", 62915);
            }
            return seyvvz.vgnykm("", 62915);
        }
        static string GetProductName(string edition)
        {
            if(edition == seyvvz.vgnykm("", 60747))
            {
                return seyvvz.vgnykm("", 62041);
            }
            if(edition == seyvvz.vgnykm("", 59292))
            {
                return seyvvz.vgnykm("", 58555);
            }
            if(edition == seyvvz.vgnykm("", 58725))
            {
                return seyvvz.vgnykm("", 61416);
            }
            if(edition == seyvvz.vgnykm("", 57615))
            {
                return seyvvz.vgnykm("", 60084);
            }
            if(edition == seyvvz.vgnykm("", 59997))
            {
                return seyvvz.vgnykm("", 57762);
            }
            if(edition == seyvvz.vgnykm("", 57999))
            {
                return seyvvz.vgnykm("", 61863);
            }
            if(edition == seyvvz.vgnykm("", 61800))
            {
                return seyvvz.vgnykm("", 58886);
            }
            return edition;
        }
        static string GetRenewalText(string edition)
        {
            return seyvvz.vgnykm("", 57922);
        }
        static string GetRenewalLink(string edition)
        {
            if(edition == seyvvz.vgnykm("", 62991))
            {
                return seyvvz.vgnykm("", 58939);
            }
            if(edition == seyvvz.vgnykm("", 61406))
            {
                return seyvvz.vgnykm("", 58079);
            }
            if(edition == seyvvz.vgnykm("", 60549))
            {
                return seyvvz.vgnykm("", 63318);
            }
            if(edition == seyvvz.vgnykm("", 57669))
            {
                return seyvvz.vgnykm("", 60117);
            }
            return seyvvz.vgnykm("", 59738);
        }
        public static DateTime jgdumz(Assembly assembly)
        {
            return seytrc.mtbuoc;
        }
        public static DateTime? jgduna(string licenseKey)
        {
            if(string.IsNullOrWhiteSpace(licenseKey))
            {
                return default;
            }
            try
            {
                string[] parts = licenseKey.Split((char)seyvvw.vgnykc(97));
                string[] fields = new string[seyvvw.vgnykc(8)];
                fields[seyvvw.vgnykc(35)] = parts[parts.Length - seyvvw.vgnykc(1)];
                return DateTime.ParseExact(string.Join(seyvvz.vgnykm("", 61521), fields[seyvvw.vgnykc(35)].Split((char)seyvvw.vgnykc(3)).Reverse().Take(seyvvw.vgnykc(7)).Reverse().ToArray()), seyvvz.vgnykm("", 62893), CultureInfo.InvariantCulture);
            }
            catch
            {
                return default;
            }
        }
        internal static bool jgdunb(string licenseKey, string edition, Assembly assembly, out string message)
        {
            message = null;
            if(string.IsNullOrWhiteSpace(licenseKey))
            {
                return false;
            }
            licenseKey = Regex.Replace(licenseKey, seyvvz.vgnykm("", 59051), "");
            edition = edition.ToUpperInvariant().Trim().Replace(seyvvz.vgnykm("", 60873), seyvvz.vgnykm("", 62636));
            if(!licenseKey.StartsWith(edition))
            {
                return false;
            }
            if(!editionSalts.ContainsKey(edition))
            {
                message = seyvvz.vgnykm("", 62624) + edition;
                return false;
            }
            currentSalt = editionSalts[edition];
            string[] fields = new string[seyvvw.vgnykc(8)];
            licenseKey = ReplaceFirst(licenseKey, seyvvz.vgnykm("", 62636), seyvvz.vgnykm("", 60873));
            string[] parts = licenseKey.Split((char)seyvvw.vgnykc(97));
            if(parts.Count() < seyvvw.vgnykc(34))
            {
                message = seyvvz.vgnykm("", 57670) + GetProductName(edition) + seyvvz.vgnykm("", 62151) + licenseKey + seyvvz.vgnykm("", 58412);
                return false;
            }
            if(parts[seyvvw.vgnykc(0)] != edition)
            {
                message = seyvvz.vgnykm("", 61429) + GetProductName(edition) + seyvvz.vgnykm("", 60820) + licenseKey + seyvvz.vgnykm("", 62387);
                return false;
            }
            fields[seyvvw.vgnykc(0)] = parts[seyvvw.vgnykc(0)];
            fields[seyvvw.vgnykc(1)] = parts[seyvvw.vgnykc(1)];
            fields[seyvvw.vgnykc(6)] = parts[seyvvw.vgnykc(6)];
            fields[seyvvw.vgnykc(7)] = string.Join(seyvvz.vgnykm("", 60873), parts.Skip(seyvvw.vgnykc(7)).Take(parts.Length - seyvvw.vgnykc(35)));
            fields[seyvvw.vgnykc(2)] = parts[parts.Length - seyvvw.vgnykc(2)];
            fields[seyvvw.vgnykc(29)] = parts[parts.Length - seyvvw.vgnykc(7)];
            fields[seyvvw.vgnykc(5)] = parts[parts.Length - seyvvw.vgnykc(6)];
            fields[seyvvw.vgnykc(35)] = parts[parts.Length - seyvvw.vgnykc(1)];
            string payload = string.Join("", fields[seyvvw.vgnykc(7)].Reverse());
            fields[seyvvw.vgnykc(7)] = payload;
            seyqhj decoder = new seyqhj();
            decoder.mucrch = decoderKeys[edition];
            try
            {
                seyqiz decoded = decoder.uwould(payload, null, null);
                int keyIndex = int.Parse(decoded.rtpoqf);
                string signature = decoded.rtpoqg;
                string idField = fields[seyvvw.vgnykc(1)];
                string ownerField = fields[seyvvw.vgnykc(5)];
                string expiryField = fields[seyvvw.vgnykc(29)];
                bool isDated = expiryField[seyvvw.vgnykc(0)] == seyvvw.vgnykc(129);
                double days = BitConverter.ToDouble(pidfpm.tworyg(expiryField.Substring(seyvvw.vgnykc(1))), seyvvw.vgnykc(0));
                DateTime epoch = DateTime.Parse(seyvvz.vgnykm("", 63330));
                DateTime expiry = epoch.AddDays(days);
                if(seytrc.mtbuoc > expiry)
                {
                    string version = assembly.GetName().Version.ToString();
                    message = seyvvz.vgnykm("", 57670) + GetProductName(edition) + seyvvz.vgnykm("", 57430) + expiry.ToString(seyvvz.vgnykm("", 62195)) + seyvvz.vgnykm("", 61820) + version + seyvvz.vgnykm("", 58989) + GetProductName(edition) + seyvvz.vgnykm("", 59937) + seytrc.mtbuoc.ToString(seyvvz.vgnykm("", 62195)) + seyvvz.vgnykm("", 63617) + GetRenewalText(edition) + seyvvz.vgnykm("", 60874) + GetRenewalLink(edition) + seyvvz.vgnykm("", 62022);
                    return false;
                }
                string signedText = editionSalts[edition][keyIndex % seyvvw.vgnykc(2)] + seyvvz.vgnykm("", 62636) + keyIndex + seyvvz.vgnykm("", 62636) + idField + seyvvz.vgnykm("", 62636) + ownerField + seyvvz.vgnykm("", 62636) + expiryField + seyvvz.vgnykm("", 62636) + expiry.ToString(seyvvz.vgnykm("", 62195), CultureInfo.InvariantCulture);
                if(HashInterleaved(HashReversed(signedText)) != signature)
                {
                    return false;
                }
                if(!fields[seyvvw.vgnykc(1)].EndsWith(keyIndex.ToString()))
                {
                    return false;
                }
                TimeSpan difference = DateTime.ParseExact(string.Join(seyvvz.vgnykm("", 62636), fields[seyvvw.vgnykc(35)].Split((char)seyvvw.vgnykc(3)).Reverse().Take(seyvvw.vgnykc(7)).Reverse().ToArray()), seyvvz.vgnykm("", 62195), CultureInfo.InvariantCulture) - expiry;
                if(Math.Abs(difference.TotalDays) > seyvvw.vgnykf(25))
                {
                    return false;
                }
                if(isDated)
                {
                    if(!decoded.rtpoqi.HasValue)
                    {
                        return false;
                    }
                    difference = decoded.rtpoqi.Value - expiry;
                    if(Math.Abs(difference.TotalDays) > seyvvw.vgnykf(25))
                    {
                        return false;
                    }
                    if(!fields[seyvvw.vgnykc(35)].Contains(seyvvz.vgnykm("", 63153)))
                    {
                        return false;
                    }
                }
            }
            catch(Exception ex)
            {
                if(ex.Message.Contains(seyvvz.vgnykm("", 60667)))
                {
                    string issuedText = string.Join(seyvvz.vgnykm("", 62636), fields[seyvvw.vgnykc(35)].Split((char)seyvvw.vgnykc(3)).Reverse().Take(seyvvw.vgnykc(7)).Reverse().ToArray());
                    message = seyvvz.vgnykm("", 57670) + GetProductName(edition) + seyvvz.vgnykm("", 58235) + issuedText + seyvvz.vgnykm("", 57376) + GetLicenseHelp(edition) + seyvvz.vgnykm("", 60403);
                }
                return false;
            }
            return true;
        }
        internal static bool jgdunc(string licenseKey, string edition, Assembly assembly, out string message)
        {
            message = null;
            if(string.IsNullOrWhiteSpace(licenseKey))
            {
                return false;
            }
            licenseKey = Regex.Replace(licenseKey, seyvvz.vgnykm("", 58058), "");
            edition = edition.ToUpperInvariant().Trim().Replace(seyvvz.vgnykm("", 62880), seyvvz.vgnykm("", 59692));
            if(!licenseKey.StartsWith(edition))
            {
                return false;
            }
            if(!editionSalts.ContainsKey(edition))
            {
                message = seyvvz.vgnykm("", 59979) + edition;
                return false;
            }
            currentSalt = editionSalts[edition];
            string[] fields = new string[seyvvw.vgnykc(8)];
            licenseKey = ReplaceFirst(licenseKey, seyvvz.vgnykm("", 59692), seyvvz.vgnykm("", 62880));
            string[] parts = licenseKey.Split((char)seyvvw.vgnykc(97));
            if(parts.Count() < seyvvw.vgnykc(34))
            {
                message = seyvvz.vgnykm("", 57842) + GetProductName(edition) + seyvvz.vgnykm("", 58257) + licenseKey + seyvvz.vgnykm("", 63566);
                return false;
            }
            if(parts[seyvvw.vgnykc(0)] != edition)
            {
                message = seyvvz.vgnykm("", 57800) + GetProductName(edition) + seyvvz.vgnykm("", 61353) + GetProductName(edition) + seyvvz.vgnykm("", 63534) + licenseKey + seyvvz.vgnykm("", 58038);
                return false;
            }
            fields[seyvvw.vgnykc(0)] = parts[seyvvw.vgnykc(0)];
            fields[seyvvw.vgnykc(1)] = parts[seyvvw.vgnykc(1)];
            fields[seyvvw.vgnykc(6)] = parts[seyvvw.vgnykc(6)];
            fields[seyvvw.vgnykc(7)] = string.Join(seyvvz.vgnykm("", 62880), parts.Skip(seyvvw.vgnykc(7)).Take(parts.Length - seyvvw.vgnykc(35)));
            fields[seyvvw.vgnykc(2)] = parts[parts.Length - seyvvw.vgnykc(2)];
            fields[seyvvw.vgnykc(29)] = parts[parts.Length - seyvvw.vgnykc(7)];
            fields[seyvvw.vgnykc(5)] = parts[parts.Length - seyvvw.vgnykc(6)];
            fields[seyvvw.vgnykc(35)] = parts[parts.Length - seyvvw.vgnykc(1)];
            string payload = string.Join("", fields[seyvvw.vgnykc(7)].Reverse());
            fields[seyvvw.vgnykc(7)] = payload;
            seyqhj decoder = new seyqhj();
            decoder.mucrch = decoderKeys[edition];
            try
            {
                seyqiz decoded = decoder.uwould(payload, null, null);
                int keyIndex = int.Parse(decoded.rtpoqf);
                string signature = decoded.rtpoqg;
                string idField = fields[seyvvw.vgnykc(1)];
                string ownerField = fields[seyvvw.vgnykc(5)];
                string expiryField = fields[seyvvw.vgnykc(29)];
                bool isDated = expiryField[seyvvw.vgnykc(0)] == seyvvw.vgnykc(129);
                double days = BitConverter.ToDouble(pidfpm.tworyg(expiryField.Substring(seyvvw.vgnykc(1))), seyvvw.vgnykc(0));
                DateTime epoch = DateTime.Parse(seyvvz.vgnykm("", 62127));
                DateTime expiry = epoch.AddDays(days);
                if(seytrc.mtbuoc > expiry)
                {
                    string version = assembly.GetName().Version.ToString();
                    message = string.Format(seyvvz.vgnykm("", 62483), GetProductName(edition), expiry.ToString(seyvvz.vgnykm("", 58357)), version, GetProductName(edition), seytrc.mtbuoc, GetRenewalText(edition), GetRenewalLink(edition));
                    return false;
                }
                if(HashInterleaved(HashReversed(editionSalts[edition][keyIndex % seyvvw.vgnykc(2)] + seyvvz.vgnykm("", 59692) + keyIndex + seyvvz.vgnykm("", 59692) + idField + seyvvz.vgnykm("", 59692) + ownerField + seyvvz.vgnykm("", 59692) + expiryField + seyvvz.vgnykm("", 59692) + expiry.ToString(seyvvz.vgnykm("", 58357), CultureInfo.InvariantCulture))) != signature)
                {
                    return false;
                }
                TimeSpan difference = DateTime.ParseExact(string.Join(seyvvz.vgnykm("", 59692), fields[seyvvw.vgnykc(35)].Split((char)seyvvw.vgnykc(3)).Reverse().Take(seyvvw.vgnykc(7)).Reverse().ToArray()), seyvvz.vgnykm("", 58357), CultureInfo.InvariantCulture) - expiry;
                if(Math.Abs(difference.TotalDays) > seyvvw.vgnykf(25))
                {
                    return false;
                }
                if(isDated)
                {
                    if(!decoded.rtpoqi.HasValue)
                    {
                        return false;
                    }
                    difference = decoded.rtpoqi.Value - expiry;
                    if(Math.Abs(difference.TotalDays) > seyvvw.vgnykf(25))
                    {
                        return false;
                    }
                    if(!fields[seyvvw.vgnykc(35)].Contains(seyvvz.vgnykm("", 62737)))
                    {
                        return false;
                    }
                }
            }
            catch(seyqci ex)
            {
                if(ex.Message.Contains(seyvvz.vgnykm("", 60632)))
                {
                    string issuedText = string.Join(seyvvz.vgnykm("", 59692), fields[seyvvw.vgnykc(35)].Split((char)seyvvw.vgnykc(3)).Reverse().Take(seyvvw.vgnykc(7)).Reverse().ToArray());
                    message = seyvvz.vgnykm("", 57842) + GetProductName(edition) + seyvvz.vgnykm("", 60154) + issuedText + seyvvz.vgnykm("", 60266) + GetLicenseHelp(edition) + seyvvz.vgnykm("", 58785);
                }
                return false;
            }
            return true;
        }
        internal static bool jgdund(string licenseKey)
        {
            string edition;
            try
            {
                edition = licenseKey.Split((char)seyvvw.vgnykc(3))[seyvvw.vgnykc(0)];
                currentSalt = editionSalts[edition];
            }
            catch
            {
                return false;
            }
            string[] fields = new string[seyvvw.vgnykc(8)];
            string[] parts = ReplaceFirst(licenseKey, seyvvz.vgnykm("", 60672), seyvvz.vgnykm("", 59522)).Split((char)seyvvw.vgnykc(97));
            if(parts.Count() < seyvvw.vgnykc(34))
            {
                return false;
            }
            fields[seyvvw.vgnykc(0)] = parts[seyvvw.vgnykc(0)];
            fields[seyvvw.vgnykc(1)] = parts[seyvvw.vgnykc(1)];
            fields[seyvvw.vgnykc(6)] = parts[seyvvw.vgnykc(6)];
            fields[seyvvw.vgnykc(7)] = string.Join(seyvvz.vgnykm("", 59522), parts.Skip(seyvvw.vgnykc(7)).Take(parts.Length - seyvvw.vgnykc(35)));
            fields[seyvvw.vgnykc(2)] = parts[parts.Length - seyvvw.vgnykc(2)];
            fields[seyvvw.vgnykc(29)] = parts[parts.Length - seyvvw.vgnykc(7)];
            fields[seyvvw.vgnykc(5)] = parts[parts.Length - seyvvw.vgnykc(6)];
            fields[seyvvw.vgnykc(35)] = parts[parts.Length - seyvvw.vgnykc(1)];
            string expiryField = fields[seyvvw.vgnykc(29)];
            double days = BitConverter.ToDouble(pidfpm.tworyg(expiryField.Substring(seyvvw.vgnykc(1))), seyvvw.vgnykc(0));
            DateTime epoch = DateTime.Parse(seyvvz.vgnykm("", 58561));
            DateTime expiry = epoch.AddDays(days);
            if(seytrc.mtbuoc > expiry)
            {
                return false;
            }
            int keyIndex = int.Parse(Regex.Match(fields[seyvvw.vgnykc(1)].Split((char)seyvvw.vgnykc(3)).Last(), seyvvz.vgnykm("", 59043)).Value);
            string checksum = HashChecksum(string.Join(seyvvz.vgnykm("", 59522), fields.Take(seyvvw.vgnykc(35))));
            if(checksum != fields[seyvvw.vgnykc(35)].Split((char)seyvvw.vgnykc(3))[seyvvw.vgnykc(0)])
            {
                return false;
            }
            fields[seyvvw.vgnykc(35)] = string.Join(seyvvz.vgnykm("", 60672), fields[seyvvw.vgnykc(35)].Split((char)seyvvw.vgnykc(3)).Skip(seyvvw.vgnykc(1)).ToArray());
            string storedHash = fields[seyvvw.vgnykc(2)];
            fields[seyvvw.vgnykc(2)] = seyvvz.vgnykm("", 60672);
            if(storedHash != HashReversed(string.Join(seyvvz.vgnykm("", 59522), fields) + HashSalted(keyIndex.ToString(seyvvz.vgnykm("", 57818)))))
            {
                return false;
            }
            return true;
        }
        internal static bool jgdune(string licenseKey)
        {
            string edition;
            try
            {
                edition = licenseKey.Split((char)seyvvw.vgnykc(3))[seyvvw.vgnykc(0)];
                currentSalt = editionSalts[edition];
            }
            catch
            {
                return false;
            }
            string[] fields = new string[seyvvw.vgnykc(8)];
            string[] parts = ReplaceFirst(licenseKey, seyvvz.vgnykm("", 58752), seyvvz.vgnykm("", 57816)).Split((char)seyvvw.vgnykc(97));
            if(parts.Count() < seyvvw.vgnykc(34))
            {
                return false;
            }
            fields[seyvvw.vgnykc(0)] = parts[seyvvw.vgnykc(0)];
            fields[seyvvw.vgnykc(1)] = parts[seyvvw.vgnykc(1)];
            fields[seyvvw.vgnykc(6)] = parts[seyvvw.vgnykc(6)];
            fields[seyvvw.vgnykc(7)] = string.Join(seyvvz.vgnykm("", 57816), parts.Skip(seyvvw.vgnykc(7)).Take(parts.Length - seyvvw.vgnykc(35)));
            fields[seyvvw.vgnykc(2)] = parts[parts.Length - seyvvw.vgnykc(2)];
            fields[seyvvw.vgnykc(29)] = parts[parts.Length - seyvvw.vgnykc(7)];
            fields[seyvvw.vgnykc(5)] = parts[parts.Length - seyvvw.vgnykc(6)];
            fields[seyvvw.vgnykc(35)] = parts[parts.Length - seyvvw.vgnykc(1)];
            string expiryField = fields[seyvvw.vgnykc(29)];
            double days = BitConverter.ToDouble(pidfpm.tworyg(expiryField.Substring(seyvvw.vgnykc(1))), seyvvw.vgnykc(0));
            DateTime epoch = DateTime.Parse(seyvvz.vgnykm("", 61217));
            DateTime expiry = epoch.AddDays(days);
            if(seytrc.mtbuoc > expiry)
            {
                return false;
            }
            int keyIndex = int.Parse(Regex.Match(fields[seyvvw.vgnykc(1)].Split((char)seyvvw.vgnykc(3)).Last(), seyvvz.vgnykm("", 62363)).Value);
            string checksum = HashChecksum(string.Join(seyvvz.vgnykm("", 57816), fields.Take(seyvvw.vgnykc(35))));
            if(checksum != fields[seyvvw.vgnykc(35)].Split((char)seyvvw.vgnykc(3))[seyvvw.vgnykc(0)])
            {
                return false;
            }
            fields[seyvvw.vgnykc(35)] = string.Join(seyvvz.vgnykm("", 58752), fields[seyvvw.vgnykc(35)].Split((char)seyvvw.vgnykc(3)).Skip(seyvvw.vgnykc(1)).ToArray());
            string idField = fields[seyvvw.vgnykc(1)];
            string ownerField = fields[seyvvw.vgnykc(5)];
            string storedSignature = fields[seyvvw.vgnykc(6)];
            fields[seyvvw.vgnykc(6)] = HashReversed(editionSalts[edition][keyIndex % seyvvw.vgnykc(2)] + seyvvz.vgnykm("", 58752) + keyIndex + seyvvz.vgnykm("", 58752) + idField + seyvvz.vgnykm("", 58752) + ownerField + seyvvz.vgnykm("", 58752) + expiryField + seyvvz.vgnykm("", 58752) + expiry.ToString(seyvvz.vgnykm("", 62329)));
            if(fields[seyvvw.vgnykc(6)] != storedSignature)
            {
                return false;
            }
            return true;
        }
        static string HashForward(string text)
        {
            ulong hash = (ulong)seyvvw.vgnykd(96);
            for(int index = 0; index < text.Length; index++)
            {
                hash = (hash + text[index]) * (ulong)seyvvw.vgnykd(97);
            }
            return (pidfpm.tworyh(BitConverter.GetBytes(hash ^ (ulong)currentSalt[seyvvw.vgnykc(1)]), false) + seyvvz.vgnykm("", 57488)).Substring(seyvvw.vgnykc(0), seyvvw.vgnykc(5));
        }
        static string HashReversed(string text)
        {
            ulong hash = (ulong)seyvvw.vgnykd(98);
            for(int index = 0; index < text.Length; index++)
            {
                hash = (hash + text[text.Length - seyvvw.vgnykc(1) - index]) * (ulong)seyvvw.vgnykd(99);
            }
            return (pidfpm.tworyh(BitConverter.GetBytes(hash), false) + seyvvz.vgnykm("", 59426)).Substring(seyvvw.vgnykc(0), seyvvw.vgnykc(5));
        }
        static string HashToText(string text)
        {
            ulong hash = (ulong)seyvvw.vgnykd(100);
            for(int index = 0; index < text.Length; index++)
            {
                hash = (hash + text[index]) * (ulong)seyvvw.vgnykd(101);
            }
            return (hash.ToString(seyvvz.vgnykm("", 59510)) + seyvvz.vgnykm("", 63348)).Substring(seyvvw.vgnykc(0), seyvvw.vgnykc(17));
        }
        static string HashSalted(string text)
        {
            ulong hash = (ulong)(seyvvw.vgnykd(102) + currentSalt[seyvvw.vgnykc(7)]);
            for(int index = 0; index < text.Length; index++)
            {
                hash = (hash + text[index]) * (ulong)seyvvw.vgnykd(103);
            }
            return (hash.ToString(seyvvz.vgnykm("", 62067)) + seyvvz.vgnykm("", 57529)).Substring(seyvvw.vgnykc(0), seyvvw.vgnykc(8));
        }
        static string HashInterleaved(string text)
        {
            ulong hash = (ulong)seyvvw.vgnykd(104);
            for(int index = 0; index < text.Length; index++)
            {
                hash += (ulong)currentSalt[seyvvw.vgnykc(0)];
                hash += text[index];
                hash *= (ulong)seyvvw.vgnykd(105);
            }
            return (pidfpm.tworyh(BitConverter.GetBytes(hash), false) + seyvvz.vgnykm("", 59411)).Substring(seyvvw.vgnykc(0), seyvvw.vgnykc(5));
        }
        static string HashChecksum(string text)
        {
            ulong hash = (ulong)(seyvvw.vgnykd(102) + currentSalt[seyvvw.vgnykc(7)] - currentSalt[seyvvw.vgnykc(0)]);
            for(int index = 0; index < text.Length; index++)
            {
                hash = (hash + text[index]) * (ulong)seyvvw.vgnykd(106);
            }
            return (pidfpm.tworyh(BitConverter.GetBytes(hash), false) + seyvvz.vgnykm("", 61912)).Substring(seyvvw.vgnykc(0), seyvvw.vgnykc(5));
        }
        static int HashToNumber(string text)
        {
            ulong hash = (ulong)seyvvw.vgnykd(107);
            for(int index = seyvvw.vgnykc(0); index < text.Length; index += seyvvw.vgnykc(1))
            {
                index += index % currentSalt[seyvvw.vgnykc(1)] == 0 ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0);
                hash *= (ulong)seyvvw.vgnykd(108);
                hash += text[text.Length - seyvvw.vgnykc(1) - index];
            }
            return Math.Abs((int)hash);
        }
        static string ReplaceFirst(string text, string search, string replacement)
        {
            int position = text.IndexOf(search);
            if(position < seyvvw.vgnykc(0))
            {
                return text;
            }
            return text.Substring(seyvvw.vgnykc(0), position) + replacement + text.Substring(position + search.Length);
        }
        internal static string[] jgdunn(string text, char separator = '-')
        {
            return text.Split(separator);
        }
        /// <summary>
        /// Base32 encoding/decoding library.
        /// </summary>
        internal static class pidfpm
        {
            private static readonly char[] Alphabet = seyvvz.vgnykm("", 59970).ToCharArray();
            private static readonly int ValueMask = seyvvw.vgnykc(31);
            private static readonly int BitsPerChar = seyvvw.vgnykc(5);
            private static Dictionary<char, int> CharValues;
            private const string Separator = "-";
            /// <summary>
            /// Returns the number of trailing 0 bits in a 32-bit integer.
            /// </summary>
            private static int CountTrailingZeros(int value)
            {
                if(value == 0)
                {
                    return seyvvw.vgnykc(38);
                }
                int count = seyvvw.vgnykc(89);
                int shifted = value << seyvvw.vgnykc(37);
                if(shifted != 0)
                {
                    count -= seyvvw.vgnykc(37);
                    value = shifted;
                }
                shifted = value << seyvvw.vgnykc(8);
                if(shifted != 0)
                {
                    count -= seyvvw.vgnykc(8);
                    value = shifted;
                }
                shifted = value << seyvvw.vgnykc(2);
                if(shifted != 0)
                {
                    count -= seyvvw.vgnykc(2);
                    value = shifted;
                }
                shifted = value << seyvvw.vgnykc(6);
                if(shifted != 0)
                {
                    count -= seyvvw.vgnykc(6);
                    value = shifted;
                }
                return count - (int)((uint)(value << seyvvw.vgnykc(1)) >> seyvvw.vgnykc(89));
            }
            /// <summary>
            /// Decodes a string into a byte array.
            /// </summary>
            /// <param name="text">Base32 encoded string</param>
            /// <returns>Byte[]</returns>
            /// <exception cref="Exception"></exception>
            internal static byte[] tworyg(string text)
            {
                text = text.Trim().Replace(seyvvz.vgnykm("", 57939), "");
                text = Regex.Replace(text, seyvvz.vgnykm("", 58744), "");
                if(text.Length == 0)
                {
                    return new byte[seyvvw.vgnykc(0)];
                }
                text = text.ToUpper();
                byte[] result = new byte[text.Length * BitsPerChar / seyvvw.vgnykc(8)];
                int buffer = seyvvw.vgnykc(0);
                int outputIndex = seyvvw.vgnykc(0);
                int bitCount = seyvvw.vgnykc(0);
                char[] chars = text.ToCharArray();
                for(int index = seyvvw.vgnykc(0); index < chars.Length; index += seyvvw.vgnykc(1))
                {
                    char current = chars[index];
                    if(!CharValues.ContainsKey(current))
                    {
                        throw new Base32FormatException(seyvvz.vgnykm("", 58841) + current.ToString());
                    }
                    buffer = buffer << (BitsPerChar & seyvvw.vgnykc(89));
                    buffer |= CharValues[current] & ValueMask;
                    bitCount += BitsPerChar;
                    if(bitCount >= seyvvw.vgnykc(8))
                    {
                        result[outputIndex++] = (byte)(buffer >> ((bitCount - seyvvw.vgnykc(8)) & seyvvw.vgnykc(89)));
                        bitCount -= seyvvw.vgnykc(8);
                    }
                }
                return result;
            }
            /// <summary>
            /// Encodes a byte array into Base32.
            /// </summary>
            /// <param name="bytes">Byte array</param>
            /// <param name="pad">Whether to pad the result</param>
            /// <returns>Base32 string</returns>
            /// <exception cref="ArgumentOutOfRangeException"></exception>
            internal static string tworyh(byte[] bytes, bool pad = false)
            {
                if(bytes.Length == 0)
                {
                    return "";
                }
                if(bytes.Length >= seyvvw.vgnykc(1694))
                {
                    throw new ArgumentOutOfRangeException(seyvvz.vgnykm("", 63336));
                }
                StringBuilder builder = new StringBuilder((bytes.Length * seyvvw.vgnykc(8) + BitsPerChar - seyvvw.vgnykc(1)) / BitsPerChar);
                int buffer = bytes[seyvvw.vgnykc(0)];
                int nextIndex = seyvvw.vgnykc(1);
                int bitCount = seyvvw.vgnykc(8);
                while(bitCount > seyvvw.vgnykc(0) || nextIndex < bytes.Length)
                {
                    if(bitCount < BitsPerChar)
                    {
                        if(nextIndex < bytes.Length)
                        {
                            buffer = buffer << seyvvw.vgnykc(8);
                            buffer = buffer | (bytes[nextIndex++] & seyvvw.vgnykc(28));
                            bitCount += seyvvw.vgnykc(8);
                        }
                        else
                        {
                            int missing = BitsPerChar - bitCount;
                            buffer = buffer << (missing & seyvvw.vgnykc(89));
                            bitCount += missing;
                        }
                    }
                    int value = ValueMask & (buffer >> ((bitCount - BitsPerChar) & seyvvw.vgnykc(89)));
                    bitCount -= BitsPerChar;
                    builder.Append(Alphabet[value]);
                }
                if(pad)
                {
                    int padding = seyvvw.vgnykc(8) - builder.Length % seyvvw.vgnykc(8);
                    if(padding > seyvvw.vgnykc(0))
                    {
                        builder.Append(new string((char)seyvvw.vgnykc(108), padding == seyvvw.vgnykc(8) ? seyvvw.vgnykc(0) : padding));
                    }
                }
                return builder.ToString();
            }
            private class Base32FormatException : Exception { internal Base32FormatException(string message) : base(message) { } }
        }
    }
}
