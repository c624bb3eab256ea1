using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using milera.common;

namespace Tax.Tests
{
    /// <summary>
    /// The server stand-in (stubs/TaxServer) as the tests run it: a copy of its sample records in the test's folder,
    /// served on a free port of this machine, and the client's network settings in that folder pointing at it.
    /// </summary>
    internal static class TestServer
    {
        /// <summary>Copies the sample records into dir; returns the copy's path.</summary>
        public static string SampleRecords(string dir)
        {
            string records = Path.Combine(dir, "taxserver.xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "taxserver.xml"), records);
            return records;
        }

        /// <summary>A port of this machine that nothing listens on.</summary>
        public static int FreePort()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }

        /// <summary>Points the network settings kept in renvaNex (the server's port, FWQDK) at port.</summary>
        public static void PointNetworkAt(string renvaNex, int port)
        {
            System.Data.DataSet network = WLSZHelper.GetDataSet(renvaNex);
            network.Tables[0].Rows[0]["FWQDK"] = port.ToString();
            network.WriteXml(WLSZHelper.GetFilePath(renvaNex));
        }
    }
}
