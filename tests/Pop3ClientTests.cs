using System;
using System.Text;
using InterProjectShared;
using Xunit;

// Runs against the server of .ci/pop3server.sh (start it first); POP3_HOST / POP3_PORT
// default to 127.0.0.1 / 11110 as there.
public class Pop3ClientTests
{
    static readonly String host = Environment.GetEnvironmentVariable("POP3_HOST") ?? "127.0.0.1";
    static readonly int port = Convert.ToInt32(Environment.GetEnvironmentVariable("POP3_PORT") ?? "11110");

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

        POP3Response mail = client.SendCommand("RETR", "1");
        client.Disconnect();

        Assert.Equal(POP3ResponseStatus.RS_OK, mail.responseStatus);
        Assert.Equal("测试邮件", mail.responseHeader.mailSubject);
        Assert.Equal("PowerPM Test <test@localhost>", mail.responseHeader.mailFrom);
        Assert.Equal("powerpm@localhost", mail.responseHeader.mailTo);
        Assert.StartsWith("这是一封来自 PowerPM 测试服务器的多部分邮件。\r\n附件 bytes.bin", mail.responseBody.documentDataString);

        byte[] expected = new byte[256];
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

        Assert.Equal("测试邮件", POP3ResponseParser.ExtractStringByTokenEx(header, "Subject: ", "\r\n"));
    }
}
