/*
 * A minimal SOCKS5 client for reaching a remote host through a proxy. GetSocket opens the TCP
 * connection to the proxy, and that socket is then handed to ConnectProxyServer.
 * ConnectProxyServer sends the greeting built by Greetings, reads the method the proxy chose, runs
 * the user-name and password exchange when asked, and then sends a CONNECT request for an IPv4
 * address. Protocol errors close the socket and raise an exception. After a true result the caller
 * reads and writes application data directly on the same socket.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO;

namespace milera.common
{
    public class NetProxyUtil
    {
        /// <summary>
        /// Runs a SOCKS5 handshake on an already connected socket. With a uid the user name and
        /// password are sent when the proxy asks for them; on true, the socket carries traffic to
        /// strRemoteHost:iRemotePort.
        /// </summary>
        public static bool ConnectProxyServer(string strRemoteHost, int iRemotePort, Socket sProxyServer, String uid, string pwd)
        {
            // The greeting must go out before anything is read; the proxy answers with two bytes,
            // the version and the chosen method.
            Greetings(sProxyServer, uid, pwd);


            Byte[] Buffer = new Byte[257];
            // One Receive is taken as the whole reply; the same 257-byte buffer is reused for
            // every later request and reply.
            Int32 len = sProxyServer.Receive(Buffer, Buffer.Length, 0);
            if (len < 2)
            {
                sProxyServer.Close();
                throw new Exception("不能获得代理服务器正确响应。");
            }
            // Method 0x02 (user name and password) is answered below.
            if (Buffer[0] != 0x05 || (Buffer[1] != 0x00 && Buffer[1] != 0x02))
            {
                sProxyServer.Close();
                throw new Exception("代理服务器返回的响应错误。");
            }
            switch (Buffer[1])
            {
                case 0x00:
                    {  //无需身份确认 
                        Buffer[0] = 0x05; //sock5                
                        Buffer[1] = 0x01; //0x01表示CONNECT请求                
                        Buffer[2] = 0x00; //保留字段，必须为0x00               
                        Buffer[3] = 0x01; //用于指明目的地址类型，0x01表示IPv4地址，0x03表示主机名，0x04表示IPv6地址               
                        // The target is resolved locally and only the first address is used.
                        // Splitting on dots means it has to be IPv4; an IPv6 first address does
                        // not yield four parts and throws.
                        IPAddress ipadd = Dns.Resolve(strRemoteHost).AddressList[0];
                        string s = ipadd.ToString();
                        string[] arAdd = s.Split(new Char[] { '.' });
                        Buffer[4] = Convert.ToByte(arAdd[0]);
                        Buffer[5] = Convert.ToByte(arAdd[1]);
                        Buffer[6] = Convert.ToByte(arAdd[2]);
                        Buffer[7] = Convert.ToByte(arAdd[3]);
                        // The port is written big-endian, e.g. 8080 gives 0x1F then 0x90.
                        Buffer[8] = (byte)(iRemotePort / 0x100);
                        Buffer[9] = (byte)(iRemotePort % 0x100);
                        // The request is 10 bytes: four header bytes, four address bytes and two
                        // port bytes.
                        sProxyServer.Send(Buffer, 10, 0);

                        len = sProxyServer.Receive(Buffer, Buffer.Length, 0);
                        // Only the version and reply code are checked; the bound address in the
                        // rest of the reply is ignored.
                        if (Buffer[0] != 0x05 || Buffer[1] != 0x00)
                        {
                            sProxyServer.Close();
                            throw new Exception("第二次连接Socks5代理返回数据出错。");
                        }
                        return true;
                    }
                case 0x02:  //需身份确认 
                    {
                        // When the proxy picks user name and password but no uid was given, the
                        // handshake cannot go on and an exception is thrown.
                        if (String.IsNullOrEmpty(uid))
                            throw new Exception("代理服务器需要进行身份确认。");
                        // Each length is stored in one byte, so the user name and the password are
                        // expected to fit in 255 bytes each. For example, uid "ab" and pwd "xyz"
                        // give 01 02 'a' 'b' 03 'x' 'y' 'z', which is 3 + 2 + 3 = 8 bytes sent.
                        byte[] bytUid = System.Text.Encoding.Default.GetBytes(uid);
                        byte[] bytPwd = System.Text.Encoding.Default.GetBytes(pwd);
                        Buffer[0] = 0x01; //用户名/密码子协商版本
                        Buffer[1] = (byte)bytUid.Length;
                        bytUid.CopyTo(Buffer, 2);
                        Buffer[2 + bytUid.Length] = (byte)bytPwd.Length;
                        bytPwd.CopyTo(Buffer, 3 + bytUid.Length);
                        sProxyServer.Send(Buffer, 3 + bytUid.Length + bytPwd.Length, 0);
                        len = sProxyServer.Receive(Buffer, Buffer.Length, 0);
                        // The second reply byte is the status, and 0x00 means the login was
                        // accepted.
                        if (len < 2 || Buffer[1] != 0x00)
                        {
                            sProxyServer.Close();
                            throw new Exception("代理服务器身份确认失败。");
                        }
                        // After a successful login the CONNECT request is built exactly as in the
                        // no-authentication case, overwriting the buffer.
                        goto case 0x00;
                    }
                default: return false;
            }
        }


        /// <summary>
        /// Without a uid it sends 05 01 00, offering only no authentication. With a uid it sends 05
        /// 02 00 02, offering no authentication and user name with password, so the proxy may pick
        /// either.
        /// </summary>
        private static void Greetings(Socket socket, string uid, string pwd)
        {
            byte[] buf = new byte[257];
            buf[0] = 0x05;  //消息版本,sock5     
            buf[1] = 0x01;  //方法数目  这里只有1种方法           

            buf[2] = 0x00;  //0x00表示无需身份确认 0x01:GSSAPI，0x02:用户名/密码，0x03:CHAP，0x04到0x7F由IANA分配（保留），0x80到0xFE为私人方法保留，0xFF无可接受方法            

            if (!String.IsNullOrEmpty(uid))
            {
                buf[1] = 0x02;  //2种方法：无需身份确认及用户名/密码，用户名/密码在服务器选定0x02后发送
                buf[3] = 0x02;
                socket.Send(buf, 4, 0);
            }
            else
            {
                socket.Send(buf, 3, 0);
            }

        }

        /// <summary>
        /// Resolves the proxy host and connects a blocking IPv4 TCP socket to its first address;
        /// resolution and connection errors propagate to the caller.
        /// </summary>
        public static Socket GetSocket(string strIpAdd, int iPort)
        {
            IPAddress ipadd = Dns.Resolve(strIpAdd).AddressList[0];
            IPEndPoint sRemote = new IPEndPoint(ipadd, iPort);
            Socket sProxyServer = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            sProxyServer.Connect(sRemote);
            return sProxyServer;

        }
    }
}
