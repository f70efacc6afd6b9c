/*
 * Converts IPv4 addresses between packed 32-bit integers and dotted-decimal text, and picks the
 * local host address that shares its first three bytes with a given address. The two converters
 * are inverses, with the first octet in the top byte.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using System.Drawing.Printing;

namespace BasicDll
{
    public static class IpUtils
    {
        public static string Int32IPv4ToDottedDecimalString(int ip)
        {

            byte byte0;
            byte byte1;
            byte byte2;
            byte byte3;


            // Casting to byte keeps only the low 8 bits, so the sign bits that the right shift
            // brings in for negative input do no harm.
            byte0 = (byte)ip;
            ip >>= 8;
            byte1 = (byte)ip;
            ip >>= 8;
            byte2 = (byte)ip;
            ip >>= 8;
            byte3 = (byte)ip;

            return (String.Format("{0}.{1}.{2}.{3}", byte3, byte2, byte1, byte0));
        }

        public static Int32 DottedDevimalIPv4ToI32(string ip)
        {
            Int32 i32Ip = 0;
            byte byte0;
            byte byte1;
            byte byte2;
            byte byte3;

            // Three checks reject bad input, each with its own exception: a pattern miss throws
            // ArgumentException, a part count other than four throws ArgumentOutOfRangeException,
            // and an unparsable part throws FormatException.
            if (System.Text.RegularExpressions.Regex.IsMatch(ip,
                        @"\b((25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$\b"))
            {
                string[] astrTmp = ip.Split(new Char[] { '.' });

                // The pattern is not anchored at the start, so "9.1.2.3.4" still matches on its
                // last four parts; this count rejects it.
                if (astrTmp.Length != 4)
                {
                    throw new ArgumentOutOfRangeException("IP Address is not valid.");
                }

                byte0 = 0;
                byte1 = 0;
                byte2 = 0;
                byte3 = 0;

                if (byte.TryParse(astrTmp[0], out byte3) &&
                    byte.TryParse(astrTmp[1], out byte2) &&
                    byte.TryParse(astrTmp[2], out byte1) &&
                    byte.TryParse(astrTmp[3], out byte0))
                {
                    i32Ip =
                        ((int)byte3 << 24) +
                        ((int)byte2 << 16) +
                        ((int)byte1 << 8) +
                        (int)byte0;
                }
                else
                {
                    throw new FormatException("IP Address is not valid");
                }
            }
            else
            {
                throw new System.ArgumentException("IP Address is not valid");
            }

            return i32Ip;
        }


        public static IPAddress GetIPOfHost(AddressFamily AdrTyp, System.Net.IPAddress address)
        {
            // Get the hostname for the local machine
            string sHostName = Dns.GetHostName();

            // Get the host entry, get the IP addresses associated with the name.
            IPHostEntry lHostEntry = Dns.GetHostEntry(sHostName);

            System.Net.IPAddress[] plIpAdresses = lHostEntry.AddressList;

            // take first Address, do this until right address found
            IPAddress ipAddressOfHost = plIpAdresses[0];
            Byte[] pu8Address = address.GetAddressBytes();

            // search the list of IP addresses.
            for (int lIdx = 0; lIdx < plIpAdresses.Length; lIdx++)
            {
                if ((plIpAdresses[lIdx]).AddressFamily == AdrTyp)
                {
                    Byte[] pu8HostAddress = plIpAdresses[lIdx].GetAddressBytes();
                    // check ip address range
                    if ((pu8HostAddress[0] == pu8Address[0]) &&
                        (pu8HostAddress[1] == pu8Address[1]) &&
                        (pu8HostAddress[2] == pu8Address[2])
                       )
                    {
                        ipAddressOfHost = plIpAdresses[lIdx];
                        break;
                    }
                }
            }

            return ipAddressOfHost;
        }
    }
}
