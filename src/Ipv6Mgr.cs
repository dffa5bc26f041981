using System.Net;
using System.Net.Sockets;
using UnityEngine;

// Picks the address family to dial a host with: IPv4 when the host has an IPv4 address, else IPv6
// (an IPv6-only network).
public class Ipv6Mgr
{
    // The address to dial (the host itself when it cannot be resolved).
    public static string GetIpV6(string host, out AddressFamily family)
    {
        family = AddressFamily.InterNetwork;
        IPAddress[] addresses;
        try
        {
            addresses = Dns.GetHostAddresses(host);
        }
        catch (SocketException e)
        {
            Debug.LogError("Ipv6Mgr: " + host + " " + e.Message);
            return host;
        }
        foreach (IPAddress address in addresses)
        {
            if (address.AddressFamily == AddressFamily.InterNetwork)
            {
                return address.ToString();
            }
        }
        if (addresses.Length > 0)
        {
            family = addresses[0].AddressFamily;
            return addresses[0].ToString();
        }
        return host;
    }
}
