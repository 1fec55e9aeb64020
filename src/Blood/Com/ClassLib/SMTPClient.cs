using System;
using System.Data;
using System.Net.Sockets;
using System.Text;

namespace Blood.Com.ClassLib
{
	/// <summary>
    /// SMTP客户端，用于发送邮件
	/// </summary>
	public class SMTPClient: TcpClient
	{
        /// <summary>
        /// 测试连接是否成功
        /// </summary>
        /// <returns></returns>
		public bool isConnected()
		{
			// Active becomes true when Connect succeeds. It does not notice if the server drops
			// the connection later.
			return this.Active;
        }

        /// <summary>
        /// 向Smtp服务器发送命令
        /// </summary>
        /// <param name="Command">命令字符串</param>
		public void SendCommandToServer( String Command )
		{
			NetworkStream ns=this.GetStream();
			
			// Encoded as UTF-8, the charset the message declares. The caller must add the trailing CRLF.
			byte[] ByteCommand=Encoding.UTF8.GetBytes(Command);
			ns.Write(ByteCommand,0,ByteCommand.Length);
			
		}

        /// <summary>
        /// 获取服务器应答
        /// </summary>
        /// <returns>服务器应答字符串</returns>
		public string GetServerResponse()
		{
			int StreamSize;

			string ServerResponse=""; 
			
			NetworkStream ns=this.GetStream();
			
			//将服务器返回值当做字符串
			if(ns!=null)
			{
			    Byte[] ReadBuffer=new Byte[1024];
			    // One Read returns what has arrived so far, up to 1024 bytes.
			    StreamSize=ns.Read(ReadBuffer,0,ReadBuffer.Length);
			   
			    // Zero bytes means the server closed the connection.
			    if (StreamSize==0)
			    {
			    	
			    	return ServerResponse;
			    }
			    ServerResponse=Encoding.Default.GetString(ReadBuffer,0,StreamSize);
			}
			
			return ServerResponse;
		}

        /// <summary>
        /// 测试服务器返回字符串是否与特定代码相符
        /// </summary>
        /// <param name="s">服务器返回字符串</param>
        /// <param name="SMTPCode">预期SMTP代码</param>
        /// <returns></returns>
		public bool DoesStringContainSMTPCode(string s, string SMTPCode)
		{
			// Looks only in the first 10 characters, or in the whole reply when it is shorter.
			return ( s.IndexOf(SMTPCode, 0, Math.Min(10, s.Length))==-1?false:true);
		}
	}
    
    /// <summary>
    /// SMTP邮件类
    /// </summary>
	public class SMTPMail
	{
        /// <summary>
        /// 邮件优先级
        /// </summary>
		public enum Prioritys{
            /// <summary>
            /// 高
            /// </summary>
			HIGH=1,
            /// <summary>
            /// 普通
            /// </summary>
			NORMAL=3,
            /// <summary>
            /// 低
            /// </summary>
			LOW=5};
		/// <summary>
		/// The constructor sets both fields to empty. strResponse is never cleared afterwards, so
		/// it collects replies from every call on this instance.
		/// </summary>
		private String strErrMessage=null;
		private String strResponse;

		public SMTPMail()
		{
			strErrMessage="";
			strResponse="";
		}

        /// <summary>
        /// 表示错误信息
        /// </summary>
		public string ErrorMessage
		{
            get { return strErrMessage; }
		}
        /// <summary>
        /// 表示服务器应答
        /// </summary>
		public string ServerResponse
		{
            get { return strResponse; }
		}
        #region SendMail

        /// <summary>
        /// 邮件发送函数 
        /// </summary>
        /// <param name="SmtpHost">smtp主机地址,如smtp.163.com</param>
        /// <param name="Port">端口</param>
        /// <param name="From">发送人email 地址</param>
        /// <param name="DisplayFromName">发送人姓名</param>
        /// <param name="To">接收人Email地址</param>
        /// <param name="DisplayToName">接收人名称</param>
        /// <param name="Priority">邮件优先级</param>
        /// <param name="Html"> 邮件正文是否为html</param>
        /// <param name="Base">文档基地址</param>
        /// <param name="Subject">邮件主题</param>
        /// <param name="Message">邮件正文</param>
		public void SendMail(string SmtpHost,int Port,string From,string DisplayFromName,string To,string DisplayToName,Prioritys Priority,bool Html,string Base,string Subject, string Message)
		{
			// Nothing is thrown to the caller. Failures are reported only through ErrorMessage.
			SMTPClient ctSmtpClient=null;
			try
			{
				// A line break in an address would start another SMTP command or header.
				if((From+To).IndexOfAny(new char[]{'\r','\n'})!=-1)
				{
					strErrMessage="邮件地址不能包含换行";
					return;
				}
                //新建一个smtp客户端，连接smtp服务器
				ctSmtpClient=new SMTPClient();
				// A failed connect throws SocketException, which is caught below.
				ctSmtpClient.Connect(SmtpHost, Port);

                bool isConnected = ctSmtpClient.isConnected();
                if (!isConnected)
                {
                    strErrMessage = "Smtp服务器连接失败...";
                    return;
                }
					
				// The server speaks first. Its 220 greeting must be read before any command is
				// sent.
				String ServerResponse=ctSmtpClient.GetServerResponse();

				if(ctSmtpClient.DoesStringContainSMTPCode(ServerResponse, "220"))
				{
					strResponse+=ServerResponse;
				}
				else
				{
					strErrMessage="连接失败"+ServerResponse;
					return ;
				}
				
				// Six steps in order: HELO, MAIL FROM, RCPT TO, DATA, headers with body, QUIT. One
				// reply is read after each.
				string[] SendCommand=new String[6];
				// Any of these codes counts as success for any command. A reply is not matched to
				// the command that caused it.
				string[] SMTPCode=new String[]{"220","250","251","354","221"};
        
                //SMTP命令集
				String Command=""; 
		
				Command="HELO "+SmtpHost;
				Command+="\r\n";
				SendCommand[0]=Command;


				Command="MAIL FROM: "+"<"+From+">";
				Command+="\r\n";
				SendCommand[1]=Command;


				Command="RCPT TO: "+"<"+To+">";
				Command+="\r\n";
				SendCommand[2]=Command;

				Command="DATA"+"\r\n";
				SendCommand[3]=Command;


				// Headers and body are sent in one write, after the reply to DATA.
				// Names and subject are sent as RFC 2047 encoded words, so any text, line breaks
				// included, stays inside its header.
				Command="From: "+EncodeHeader(DisplayFromName)+"<"+From+">";
				Command+="\r\n";
			
				Command+="To: ";
				Command+=EncodeHeader(DisplayToName)+"<"+To+">";
				Command+="\r\n";


				Command+="Subject: ";
				Command+=EncodeHeader(Subject);
				Command+="\r\n";
				
				Command+="MIME-Version: 1.0";
				Command+="\r\n";

				// X-Priority takes the number, e.g. 1 for HIGH; X-MSMail-Priority the name.
				Command+="X-Priority: "+(int)Priority;
				Command+="\r\n";
				
				Command+="X-MSMail-Priority: "+Priority;
				Command+="\r\n";
				
				if(Html)
				{
					Command+="Content-Type: text/html;";
				}
				else
				{
					Command+="Content-Type: text/plain;";
				}
				Command+="\r\n";
				
				// The tab folds the charset onto the Content-Type line.
				Command+="\tcharset=\"utf-8\"";
				Command+="\r\n";
				
				Command+="Content-Transfer-Encoding: 8bit";
				Command+="\r\n";
				Command+="Content-Base: \""+Base+"\"";
				Command+="\r\n\r\n";
				
				Command+=Message;
				// A line holding a single dot ends the data section, so every line of Message that
				// begins with a dot gets one more, which the server takes off (dot-stuffing).
				Command=Command.Replace("\n.","\n..");
				Command+="\r\n.\r\n";
				SendCommand[4]=Command;
				    
				Command="";
				Command+="QUIT\r\n";
				SendCommand[5]=Command;
			
				//发送smtp命令集
				for(int i=0;i<SendCommand.Length;i++)
				{
					ctSmtpClient.SendCommandToServer(SendCommand[i]);
					ServerResponse=ctSmtpClient.GetServerResponse();
					
					// The first matching code wins. If none of the five matches, the reply and the
					// command are appended to ErrorMessage and sending stops.
					for(int j=0;j<SMTPCode.Length;j++)
					{
						if(ctSmtpClient.DoesStringContainSMTPCode(ServerResponse, SMTPCode[j] ))
						{
							strResponse+=ServerResponse;
							strResponse+="<br>";
							break;
						}
						else
						{
							if(j==SMTPCode.Length-1)
							{
								strErrMessage+=ServerResponse;
								strErrMessage+=SendCommand[i];
								return ;
							}
						}
					}
				}
			}
			catch(SocketException sError)
			{
				// The exception message and stack trace are appended to any earlier error text.
				strErrMessage=strErrMessage+sError.Message+" "+sError.StackTrace;
			}
			catch(Exception e)
			{
				strErrMessage=strErrMessage+e.Message+" "+e.StackTrace;
			}
			finally
			{
				if(ctSmtpClient!=null)
				{
					ctSmtpClient.Close();
				}
			}
		}

		/// <summary>
		/// Header text as one RFC 2047 encoded word in UTF-8.
		/// </summary>
		private static string EncodeHeader(string s)
		{
			if(string.IsNullOrEmpty(s))
			{
				return s;
			}
			return "=?utf-8?B?"+Convert.ToBase64String(Encoding.UTF8.GetBytes(s))+"?=";
		}

        #endregion    

    }
}
