/*
 * Tests of the POP3 client and its response parser. The network tests either log in to an external
 * test server and retrieve a multipart mail, or run a throwaway loopback server to control how a
 * reply is split. The parser tests feed encoded strings or a complete raw response straight to
 * POP3ResponseParser and POP3Response. Each client test connects, sends its commands in order and
 * disconnects before asserting on the responses it kept.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using InterProjectShared;
using Xunit;

// Runs against the server of .ci/pop3server.sh (start it first); POP3_HOST / POP3_PORT
// default to 127.0.0.1 / 11110 as there.
public class Pop3ClientTests
{
    static readonly String host = Environment.GetEnvironmentVariable("POP3_HOST") ?? "127.0.0.1";
    static readonly int port = Convert.ToInt32(Environment.GetEnvironmentVariable("POP3_PORT") ?? "11110");

    /// <summary>
    /// USER must succeed here, but the PASS response is handed back unchecked so a test can expect
    /// either outcome; the caller keeps the connected client for further commands and must
    /// disconnect it.
    /// </summary>
    static POP3Client Login(String password, out POP3Response passResponse)
    {
        POP3Client client = new POP3Client();
        Assert.Equal(POP3ResponseStatus.RS_OK, client.Connect(host, port, false).responseStatus);
        Assert.Equal(POP3ResponseStatus.RS_OK, client.SendCommand("USER", "powerpm").responseStatus);
        passResponse = client.SendCommand("PASS", password);
        return client;
    }

    [Fact]
    public void Retr_MultipartMail_GivesHeaderBodyAndAttachment()
    {
        POP3Response passResponse;
        POP3Client client = Login("secret", out passResponse);
        Assert.Equal(POP3ResponseStatus.RS_OK, passResponse.responseStatus);

        // The parsed mail keeps its header fields, its text body, and its attachments keyed by
        // file name.
        POP3Response mail = client.SendCommand("RETR", "1");
        client.Disconnect();

        Assert.Equal(POP3ResponseStatus.RS_OK, mail.responseStatus);
        Assert.Equal("测试邮件", mail.responseHeader.mailSubject);
        Assert.Equal("PowerPM Test <test@localhost>", mail.responseHeader.mailFrom);
        Assert.Equal("powerpm@localhost", mail.responseHeader.mailTo);
        Assert.StartsWith("这是一封来自 PowerPM 测试服务器的多部分邮件。\r\n附件 bytes.bin", mail.responseBody.documentDataString);

        byte[] expected = new byte[256];
        // The attachment is expected to hold every byte value from 0 to 255 in order, so any text
        // conversion of the binary data would show up.
        for (int i = 0; i < expected.Length; i++) { expected[i] = (byte)i; }
        Assert.Equal(expected, mail.responseAttachment["bytes.bin"].documentData);
    }

    [Fact]
    public void Pass_WrongPassword_GivesError()
    {
        POP3Response passResponse;
        POP3Client client = Login("wrong", out passResponse);
        client.Disconnect();

        Assert.Equal(POP3ResponseStatus.RS_ERROR, passResponse.responseStatus);
        Assert.StartsWith("-ERR", passResponse.responseString);
    }

    /// <summary>
    /// Both rows must give the same UTF-8 bytes; the quoted-printable row includes a soft line
    /// break "=\r\n" that decoding has to drop.
    /// </summary>
    [Theory]
    [InlineData("5L2g5aW9", "base64")]
    [InlineData("=E4=BD=A0=\r\n=E5=A5=BD", "quoted-printable")]
    public void DecodingString_Utf8Text_GivesItsBytes(String encodedString, String encodingString)
    {
        Assert.Equal("你好", Encoding.UTF8.GetString(POP3ResponseParser.DecodingString(encodedString, encodingString)));
    }

    [Fact]
    public void ExtractStringByTokenEx_EncodedSubject_IsDecoded()
    {
        String header = "To: a@b\r\nSubject: =?utf-8?B?5rWL6K+V6YKu5Lu2?=\r\n";

        // The text between "Subject: " and the line end is a MIME encoded word, and the helper
        // returns it already decoded.
        Assert.Equal("测试邮件", POP3ResponseParser.ExtractStringByTokenEx(header, "Subject: ", "\r\n"));
    }

    [Fact]
    public void Response_UsualMimeForms_AreParsed()
    {
        // 带引号的 boundary 和 charset、8bit 正文、Q 编码主题、两个同名附件、以 '=' 结尾的 quoted-printable
        String latin1Body = Encoding.GetEncoding("iso-8859-1").GetString(Encoding.UTF8.GetBytes("你好"));
        // The body arrives as UTF-8 bytes read as Latin-1 characters, so the parser must re-read
        // it with the part's quoted charset; the quoted-printable attachment ends in a soft break
        // after "x=3Dy", giving "x=y".
        POP3Response mail = new POP3Response("+OK\r\nSubject: =?utf-8?Q?=E6=B5=8B=E8=AF=95_a?=\r\n"
            + "Content-Type: multipart/mixed; boundary=\"b1\"\r\n\r\n"
            + "--b1\r\nContent-Type: text/plain; charset=\"utf-8\"; format=flowed\r\nContent-Transfer-Encoding: 8bit\r\n\r\n" + latin1Body + "\r\n"
            + "--b1\r\nContent-Type: text/plain; name=\"a.txt\"\r\nContent-Transfer-Encoding: quoted-printable\r\n\r\nx=3Dy=\r\n"
            + "--b1\r\nContent-Type: text/plain; name=\"a.txt\"\r\nContent-Transfer-Encoding: base64\r\n\r\nQQ==\r\n--b1--\r\n.");

        Assert.Equal("测试 a", mail.responseHeader.mailSubject);
        Assert.Equal("你好", mail.responseBody.documentDataString);
        Assert.Equal("x=y", Encoding.ASCII.GetString(mail.responseAttachment["a.txt"].documentData));
        // The second attachment named "a.txt" is stored under "a.txt(2)" rather than replacing the
        // first.
        Assert.Equal("A", Encoding.ASCII.GetString(mail.responseAttachment["a.txt(2)"].documentData));
    }

    [Fact]
    public void List_ReplyInTwoPackets_IsReadToItsEnd()
    {
        // 本机上的一次性服务器：LIST 的多行回复分两次发出
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint when the
        // client connects.
        listener.Start();
        Thread server = new Thread(delegate ()
        {
            using (TcpClient connection = listener.AcceptTcpClient())
            {
                StreamReader reader = new StreamReader(connection.GetStream(), Encoding.ASCII);
                StreamWriter writer = new StreamWriter(connection.GetStream(), Encoding.ASCII) { AutoFlush = true };
                writer.Write("+OK ready\r\n");
                reader.ReadLine();
                writer.Write("+OK 2 messages\r\n");
                // The pause splits the LIST reply into two packets, so the client has to keep
                // reading until the terminating dot line instead of stopping after the first read.
                Thread.Sleep(200);
                writer.Write("1 100\r\n2 200\r\n.\r\n");
                reader.ReadLine();
                writer.Write("+OK 2 300\r\n");
                // Waits for whatever line the client sends next, or for it to close, before the
                // connection is disposed.
                reader.ReadLine();
            }
        });
        server.Start();

        POP3Client client = new POP3Client();
        client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, false);
        POP3Response list = client.SendCommand("LIST", "");
        POP3Response stat = client.SendCommand("STAT", "");
        client.Disconnect();
        // The join is bounded so that a stuck server thread cannot hang the test.
        server.Join(5000);
        listener.Stop();

        // The kept responses drop the final line break: LIST ends at the dot, and STAT equals its
        // single status line, which also shows the second packet was not taken as the STAT reply.
        Assert.EndsWith("2 200\r\n.", list.responseString);
        Assert.Equal("+OK 2 300", stat.responseString);
    }
}
