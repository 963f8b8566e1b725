/*
 * Provides small helpers for a few tasks: INI value lookup, time arithmetic on packed HHMMSS
 * integers, plain bar and tick records, ICMP echo timing, and TCP port probing. The ping path
 * builds an echo packet in an IcmpPacket and serializes it to bytes twice: once with a zero
 * checksum so the checksum can be computed over those bytes, then again with the real checksum. It
 * then times the first reply on a raw socket. PsPingFastHost runs that ping over a list of hosts
 * and keeps the fastest one. Port probing passes a shared ConnectorState between the caller, which
 * waits on its event with a timeout, and a thread-pool worker that attempts the connection.
 */
using System;
using System.Text;
using System.IO;
using PsPublicFun;

namespace PsPublicFun
	{
	public class Pspublic
		{
		public Pspublic ()
		{
		}

		public class PsFile : Pspublic
			{
				/// <summary>
				/// Adds iAdd seconds to iNum, read as HHMMSS, and returns HHMMSS; e.g. 93050 + 45 s
				/// gives seconds 95→35 with a carried minute, minutes 31, result 93135. Hours are
				/// never wrapped, so 235959 + 1 gives 240000.
				/// </summary>
				private int PsTimeAdd (int iNum, int iAdd)
				{
					int iTime;
					int iHour;
					int iMin;
					int iSec;

					iSec = iAdd % 60;
					iMin = iAdd / 60 % 60;
					iHour = iAdd / 3600;

					// The `%= 60` below carries at most one minute, which is enough while both
					// second parts are under 60.
					iSec += iNum % 100;
					if (iSec >= 60)
					{
						iSec %= 60;
						iMin++;
					}

					iMin += iNum / 100 % 100;
					if (iMin >= 60)
					{
						iMin %= 60;
						iHour++;
					}

					iTime = (iNum / 10000 + iHour) * 10000 + iMin * 100 + iSec;

					return iTime;
				}

				/*
				 * 	功能：	读取.ini文件中字符均值到buffer中
						
				 * 	返回：	0  成功
				 *		-1 失败
				 */
				public int PsIniGetString (string fIniFile, string sField, string sKey, StringBuilder sValue)
				{
					// Returns only the first match: the first section whose trimmed line equals
					// "[sField]", and within it the first key line. A missing section or key
					// returns -1 and leaves sValue untouched.
					int _lKeyLen;
					string _strLine;
					string _strKeyVal;
					int _iFieldLen;
					_lKeyLen = sKey.Length;

					string _strField = "[" + sField + "]";
					_iFieldLen = _strField.Length;

					string[] _strIniTxt;

					// The whole file is read at once; a missing or unreadable file surfaces as the
					// File.ReadAllLines exception, not as -1.
					_strIniTxt = System.IO.File.ReadAllLines(fIniFile);

					for (int i = 0; i < _strIniTxt.Length; i++)
					{
						_strLine = _strIniTxt[i].Trim ();

						if (_strLine.Length > 0 && _strLine[0] == '[' && _strLine.Length == _iFieldLen && _strField == _strLine)
						{
							for (int j = i + 1; j < _strIniTxt.Length; j++)
							{
								_strLine = _strIniTxt[j].Trim ();
								// The next section header ends the search, so a key with the same
								// name in a later section is never used.
								if (_strLine.Length > 0 && _strLine[0] == '[')
									return -1;

								// The key must be followed by a space or '=', so "Port" does not
								// match "Portal=1".
								if (_strLine.Length > _lKeyLen && sKey == _strLine.Substring (0, _lKeyLen))
									if (_strLine[_lKeyLen] == ' ' || _strLine[_lKeyLen] == '=')
									{
										// For "Port = 8080" the remainder trims to "= 8080".
										// Dropping its first character and trimming again appends
										// "8080".
										_strKeyVal = _strLine.Substring (_lKeyLen, _strLine.Length - _lKeyLen).Trim ();
										sValue.Append (_strKeyVal.Substring (1, _strKeyVal.Length - 1).Trim ());

										return 0;
									}
							}
						}

					}
					return -1;
				}

				public struct BarData
				{
					public int iIndex;
					public int iDate;
					public int iTime;
					public double fOpen;
					public double fClose;
					public double fHigh;
					public double fLow;
				}

				public struct TickData
				{
					public int iDate;
					public int iTime;
					public double fLastPrice;
				}
			} // public class PsFile : Pspublic

		public class PsNet : Pspublic
			{
				private const int SOCKET_ERROR = -1;
				private const int ICMP_ECHO = 8;

				/* 

				Function：	发送Ping
			* 
				*/
				public String PsPingFastHost (System.Collections.Generic.List<string> Host)
				{
					int iDelay = 0;
					int iIndex = 0;

					return PsPingFastHost (Host, ref iDelay, ref iIndex);
				}

				public String PsPingFastHost (System.Collections.Generic.List<string> Host, ref int iDelay)
				{
					int iIndex = 0;
					iDelay = 0;

					return PsPingFastHost (Host, ref iDelay, ref iIndex);
				}

				public String PsPingFastHost (System.Collections.Generic.List<string> Host, ref int iDelay, ref int iIndex)
				{
					// Starting bound; a delay must be strictly lower to win, so among equal delays
					// the earliest host is kept.
					int iDelayMax = 9999;

					// A host that cannot be resolved leaves iDelay as it was, so it starts at -1.
					iDelay = -1;
					iIndex = -1;


					// iDelay is shared across iterations; each PsPingHost call writes it on reply,
					// timeout or send failure paths.
					for (int iCyc = 0; iCyc < Host.Count; iCyc++)
					{
						PsPingHost (Host[iCyc], ref iDelay);

						if (iDelay < iDelayMax && iDelay != -1)
						{
							iDelayMax = iDelay;
							iIndex = iCyc;
						}

					}

					// When no host gave a usable delay, a message string is returned instead of a
					// host name, and iIndex stays -1.
					if (iIndex == -1)
						return "找不着主机";
					else return Host[iIndex];
				}

				public int PsPingHost (string host)
				{
					// Stays -1 when PsPingHost returns before setting the delay.
					int time = -1;
					PsPingHost (host, ref time);
					return time;
				}

				public String PsPingHost (String host, ref int iDelay)
				{
					System.Net.IPHostEntry iphe;
					int iBytes = 0;
					int iStartTick = 0;

					// A raw ICMP socket; it is closed in the finally block on every return path.
					System.Net.Sockets.Socket socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Raw, System.Net.Sockets.ProtocolType.Icmp);
					try
					{
						socket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.ReceiveTimeout, 1000);
						//设置超时为1000ms
						socket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.SendTimeout, 1000);
						//设置超时为1000ms
						System.Net.IPAddress ipaddr;
						try
						{
							// Only the first address DNS returns is pinged.
							ipaddr = System.Net.Dns.GetHostAddresses(host)[0];
						}
						catch (System.Net.Sockets.SocketException o)
						{
							return ("没有发现主机" + o.ToString());
						}

						System.Net.IPEndPoint iep = new System.Net.IPEndPoint(ipaddr, 0);
						System.Net.EndPoint epb = iep;

						// The first local IPv4 address (or the first address of any kind if none)
						// seeds epa, which ReceiveFrom then overwrites with the sender.
						iphe = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
						System.Net.IPAddress ipaddrlocal = iphe.AddressList[0];

						for (int iCyc = 0; iCyc < iphe.AddressList.Length; iCyc++)
						{
							if (iphe.AddressList[iCyc].AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
							{
								ipaddrlocal = iphe.AddressList[iCyc];
								break;
							}
						}

						System.Net.IPEndPoint iep1 = new System.Net.IPEndPoint(ipaddrlocal, 0);
						System.Net.EndPoint epa = iep1;

						int packetsize = 0;

						IcmpPacket packet = new IcmpPacket();
						packet.Type = ICMP_ECHO;
						//分组类型为Echo
						packet.SubCode = 0x00;
						packet.CheckSum = 0x0000;
						// With 24 data bytes the packet is 8 + 24 = 32 bytes.
						packet.Identifier = 0x2D;
						packet.SequenceNumber = 0x00;
						int PingData = 24;
						packet.Data = new byte[PingData];
						for (int iCyc = 0; iCyc < PingData; iCyc++)
						{
							packet.Data[iCyc] = 0x23;
						}

						//　　由于ICMP分组数据的长度为(PingDate+8)字节，共度封装和序列化时开辟数组
						packetsize = PingData + 8;
						byte[] icmp_pkt_buffer = new byte[packetsize];

						int Index = 0;
						//计算校验和

						Index = Serialize(packet, icmp_pkt_buffer, packetsize, PingData);
						//序列化分组
						if (Index == -1)
						{
							return "Error Creating Packet";
						}

						// Splits the 32 checksum-free bytes into 16 words. ToUInt16 and the
						// GetBytes calls in Serialize use the same byte order, so the
						// one's-complement sum lands correctly back in the packet.
						int int_length = Index / 2;

						ushort[] udata = new ushort[int_length];
						int icmp_header_buffer_index = 0;

						for (int iCyc = 0; iCyc < int_length; ++iCyc)
						{
							udata[iCyc] = System.BitConverter.ToUInt16(icmp_pkt_buffer, icmp_header_buffer_index);
							icmp_header_buffer_index += 2;
						}

						ushort u_cksum = checksum(udata, int_length);
						packet.CheckSum = u_cksum;
						byte[] icmp_data_buffer = new byte[packetsize];

						//现在正式调用序列化方法、计算校验和、序列化校验和
						Index = Serialize(packet, icmp_data_buffer, packetsize, PingData);

						if (Index == -1)
						{
							return "Error Creating Packet";
						}

						byte[] buffer = new byte[256];
						//备用

						iBytes = 0;
						bool flag = false;

						iStartTick = Environment.TickCount;

						if ((iBytes = socket.SendTo(icmp_data_buffer, packetsize, System.Net.Sockets.SocketFlags.None, epb)) != SOCKET_ERROR)
						{
							do
							{
								try
								{
									// The first datagram received is taken as the reply; its
									// contents are not checked.
									iBytes = socket.ReceiveFrom(buffer, 256, System.Net.Sockets.SocketFlags.None, ref epa);

									if (iBytes == SOCKET_ERROR)
									{
										iDelay = -1;
										return ("请求超时");
									}
									else if (iBytes > 0)
									{
										iDelay = Environment.TickCount - iStartTick;

										// Replies at or above 999 ms are reported as timeouts,
										// just under the 1000 ms socket timeout.
										if (iDelay >= 999)
										{
											iDelay = -1;
											return ("请求超时");
										}
										else return ("Reply from " + epb.ToString() + " in " + iDelay + "ms.  Received: " + iBytes + " Bytes.");
									}
								}
								catch (System.Net.Sockets.SocketException)
								{
									iDelay = -1;
									return ("请求超时");
								}

							}
							while (!flag);
						}
						else { return ("Socket Error: cannot send Packet"); }
						//与循环相配套
						return "";
					}
					finally
					{
						socket.Close();
					}
				}

		/// <summary>
		/// Connects to a remote port to see if the port is listening (available).
		/// </summary>
		public bool PsScanfPort (string hostname, int port)
		{

			// Scan the port in no more than 100 milliseconds by default
			if (PsScanfPort (hostname, port, 100))
				return false;
			return true;
		}

		/// <summary>
		/// Connects to a remote port to see if the port is listening (available).
		/// </summary>
		/// <param name="hostname">Hostname to scan</param>
		/// <param name="port">Port to scan</param>
		/// <param name="millisecondsTimeout">Milliseconds to stop trying to connect</param>
		public bool PsScanfPort (string hostname, int port, int millisecondsTimeout)
		{

					// This great hack uses a thread to try to connect to the port so it
					// can be terminated when the specified interval is exceeded.
					// This works because TcpClient.Close() called during TcpClient.Connect() 
					// causes an exception to be thrown in the thread that will cause it 
					// to terminate.

					ConnectorState connectorState = new ConnectorState();
					// Shared with the worker thread; see ConnectorState.
					connectorState.Hostname = hostname;
					connectorState.Port = port;

					// Start the connection thread
					System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(ConnectThreaded), connectorState);

					// Wait for connection to complete
					if (connectorState.Completed.WaitOne(millisecondsTimeout, false))
					{

						// Check to see if an exception was generated during connection
						if (connectorState.TcpClient != null)
						{
							// A signaled event with a TcpClient means the connection succeeded;
							// the probe only needs that fact, so the client is closed at once.
							try
							{
								connectorState.TcpClient.GetStream().Close();
							}
							catch
							{
							}
							try
							{
								connectorState.TcpClient.Close();
							}
							catch
							{
							}

							return true;
						}

					}
					else
					{
						// Terminate the thread and cleanup unconnected TcpClient
						connectorState.Abort();
					}

					// Also reached when the worker signaled after a failed connect, because it
					// then leaves TcpClient null and only fills Exception.
					return false;
		}

				/// <summary>
				/// Written by the worker and read by the waiting caller; volatile makes each thread
				/// see the other's writes. Completed is signaled by the worker once on success or
				/// on an exception.
				/// </summary>
				private class ConnectorState
				{
					public string Hostname;
					public int Port;
					public volatile System.Threading.Thread Thread;
					public volatile System.Net.Sockets.TcpClient TcpClient;
					public volatile System.Exception Exception;
					public volatile bool Aborted;
					public readonly System.Threading.ManualResetEvent Completed = new System.Threading.ManualResetEvent(false);

					public void Abort()
					{
						// Aborted tells the worker, once its connect returns, that no one is
						// waiting for it anymore.
						if (!this.Aborted)
						{
							this.Aborted = true;

							// Don't want to cause exception in the caller
							try
							{
								// If the worker has not yet stored Thread, this call fails and the
								// catch absorbs it.
								this.Thread.Abort();
							}
							catch
							{
							}
						}
					}
				}



		/// <summary>
		/// Thread method to connect to remote a port that can be terminated.
		/// </summary>
		private void ConnectThreaded (object state)
		{
					// This is the background thread does the attempted TcpClient.Connect()
					ConnectorState connectionState = (ConnectorState)state;
					// Published first so Abort can reach this thread.
					connectionState.Thread = System.Threading.Thread.CurrentThread;

					try
					{
						// Startup the connection attempt
						System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient(connectionState.Hostname, connectionState.Port);

						// Check to see if connection was aborted during the connect attempt
						if (connectionState.Aborted)
						{
							// Cleanup if necessary
							try
							{
								tcpClient.GetStream().Close();
							}
							catch
							{
							}
							try
							{
								tcpClient.Close();
							}
							catch
							{
							}

						}
						else
						{
							// TcpClient is assigned before Set so the waiter finds it once WaitOne
							// returns.
							connectionState.TcpClient = tcpClient;
							connectionState.Completed.Set();
						}

					}
					catch (Exception e)
					{
						// Save the exception to the state object
						connectionState.Exception = e;
						connectionState.Completed.Set();
					}
				}


				/// <summary>
				/// Field order matches the byte layout Serialize writes: type, code, checksum,
				/// identifier, sequence, data.
				/// </summary>
				private class IcmpPacket
				{
					//结构内的元素顺方法Serialize(Object stuff)方法按顺序连接到一起
					//例如它可分成16位整体，数组数据的大小取决于封包大小
					public byte Type;
					public byte SubCode;
					public ushort CheckSum;
					public ushort Identifier;
					public ushort SequenceNumber;
					public byte[] Data;
				}

				// 算法说明：转换成16位二进制后，按1的补码求和，再状态Inverse按位求反

				private static int Serialize(IcmpPacket packet, byte[] Buffer, int PacketSize, int PingData)
				{


					// Writes 1+1+2+2+2 header bytes plus PingData bytes and returns that count (32
					// for 24 data bytes). It returns -1 when the total differs from PacketSize.
					int Index = 0;
					int iOffset = 0;

					byte[] _Type = { packet.Type };
					byte[] _Code = { packet.SubCode };
					byte[] _CheckSum = BitConverter.GetBytes(packet.CheckSum);
					byte[] _ID = BitConverter.GetBytes(packet.Identifier);
					byte[] _Sequence = BitConverter.GetBytes(packet.SequenceNumber);

					Array.Copy(_Type, 0, Buffer, iOffset, _Type.Length);
					iOffset += _Type.Length;
					Array.Copy(_Code, 0, Buffer, iOffset, _Code.Length);
					iOffset += _Code.Length;
					Array.Copy(_CheckSum, 0, Buffer, iOffset, _CheckSum.Length);
					iOffset += _CheckSum.Length;
					Array.Copy(_ID, 0, Buffer, iOffset, _ID.Length);
					iOffset += _ID.Length;
					Array.Copy(_Sequence, 0, Buffer, iOffset, _Sequence.Length);
					iOffset += _Sequence.Length;
					Array.Copy(packet.Data, 0, Buffer, iOffset, PingData);
					iOffset += PingData;

					if (iOffset != PacketSize)
					{

						Index = -1;
						return Index;
					}
					Index = iOffset;

					return Index;
				}


				//这种算法是无符号的16位进行算术的求和，有进位就回滚进位。



		private static ushort checksum(ushort[] buffer, int size)
		{
					// Sums the words in an int, then folds the carries back in twice and
					// complements. For words 0xFFFF and 0x0002: sum 0x10001 folds to 0x0002, then
					// ~0x0002 gives 0xFFFD.
					int cksum = 0;
					int counter = 0;

					while (size > 0)
					{
						cksum += buffer[counter];

						counter += 1;
						size -= 1;
					}

					cksum = (cksum >> 16) + (cksum & 0xffff);
					cksum += (cksum >> 16);
					return (ushort)(~cksum);
		}
	} // public class PsNet : Pspublic


    } // public class Pspublic
}
