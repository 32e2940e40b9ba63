/*
 * Implements a POP3 client that writes commands to a TCP stream, optionally wrapped in TLS, and
 * parses each reply into a POP3Response. Connect must run first because it creates the stream that
 * SendCommand and Disconnect use. Disconnect sends QUIT and closes both the stream and the socket.
 * ReceiveResponse collects the raw bytes and decodes them as Latin-1. The POP3Response constructor
 * then checks for +OK, finds the MIME boundary and splits the text into a header, a body and named
 * attachments. POP3ResponseHeader and POP3ResponseDocument parse each part with the static token,
 * transfer-decoding and charset helpers in POP3ResponseParser.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.IO;
using System.Net.Security;
using System.Xml;

namespace InterProjectShared
{
    public class POP3ResponseParser
    {
        /// <summary>
        /// Splits on the whole token, not on its single characters, drops empty pieces and trims
        /// the rest; for example, "a--b----c" split on "--" gives "a", "b", "c".
        /// </summary>
        public static String[] SplitStringByToken(String sourceString, String splitToken)
        {
            String[] splitResult = sourceString.Split(new String[] { splitToken }, StringSplitOptions.RemoveEmptyEntries);

            for (int counter = 0; counter < splitResult.Length; counter++)
            {
                splitResult[counter] = splitResult[counter].Trim();
            }

            return splitResult;
        }

        /// <summary>
        /// The comparison is case-sensitive and covers only the first three characters, so "+ok"
        /// and any text shorter than three characters count as RS_ERROR.
        /// </summary>
        public static POP3ResponseStatus ExtractResponseStatus(String pop3ResponseString)
        {
            if (pop3ResponseString.Equals(""))
            {
                return POP3ResponseStatus.RS_EMPTY;
            }

            if ((pop3ResponseString.Length >= 3) && (pop3ResponseString.Substring(0, 3).Equals("+OK")))
            {
                return POP3ResponseStatus.RS_OK;
            }
            else
            {
                return POP3ResponseStatus.RS_ERROR;
            }
        }

        /// <summary>
        /// Finds the first beginToken at or after searchBeginIndex, then the first endToken after
        /// it. For "Subject: Hi\r\n" with "Subject: " and "\r\n", beginIndex becomes 9 and endIndex
        /// is 11, which gives "Hi". A missing token and an empty value both return "".
        /// </summary>
        public static String ExtractStringByToken(String sourceString, String beginToken, String endToken, int searchBeginIndex = 0)
        {
            int beginIndex = sourceString.IndexOf(beginToken, searchBeginIndex);

            if (-1 == beginIndex)
            {
                return "";
            }

            beginIndex += beginToken.Length;

            int endIndex = sourceString.IndexOf(endToken, beginIndex);

            if (-1 == endIndex)
            {
                return "";
            }

            return sourceString.Substring(beginIndex, endIndex - beginIndex);
        }

        /// <summary>
        /// Values of ten or more characters that hold an "=?...?=" encoded word are decoded in the
        /// form =?charset?encoding?text?=. If any step yields nothing, the raw value is returned
        /// instead.
        /// </summary>
        public static String ExtractStringByTokenEx(String sourceString, String beginToken, String endToken, int searchBeginIndex = 0)
        {
            String extractString = ExtractStringByToken(sourceString, beginToken, endToken, searchBeginIndex);

            if (0 == extractString.Length)
            {
                return "";
            }
            else if ((extractString.Length >= 10) && (!ExtractStringByToken(extractString, "=?", "?=", 0).Equals("")))
            {
                // The charset is the text between "=?" and the next "?"; for "=?utf-8?B?SGk=?="
                // the steps give "utf-8", then "B", then "SGk=", which decodes to "Hi".
                String charsetString = ExtractStringByToken(extractString, "=?", "?", 0);

                if (charsetString.Equals(""))
                {
                    return extractString;
                }

                String encodingString = ExtractStringByToken(extractString, "=?" + charsetString + "?", "?", 0);

                if (encodingString.Equals(""))
                {
                    return extractString;
                }

                String encodedString = ExtractStringByToken(extractString, "=?" + charsetString + "?" + encodingString + "?", "?=", 0);

                if (encodedString.Equals(""))
                {
                    return extractString;
                }

                byte[] mappingData = DecodingString(encodedString, encodingString);

                if (0 == mappingData.Length)
                {
                    return extractString;
                }

                String mappingString = MappingString(mappingData, charsetString);

                if (mappingString.Equals(""))
                {
                    return extractString;
                }

                // Only the first encoded word is decoded, and the result is that word alone; any
                // text before or after it is not kept.
                return mappingString;
            }

            return extractString;
        }

        /// <summary>
        /// Charset names are matched case-insensitively. Any name outside these four returns "",
        /// which callers treat as "no text".
        /// </summary>
        public static String MappingString(byte[] mappingData, String charsetString)
        {
            String stringBuffer = "";

            switch (charsetString.ToLower())
            {
                case "utf-8":
                    stringBuffer = Encoding.UTF8.GetString(mappingData);
                    break;
                case "us-ascii":
                    stringBuffer = Encoding.ASCII.GetString(mappingData);
                    break;
                case "gb18030":
                case "gb2312":
                    stringBuffer = Encoding.GetEncoding(charsetString).GetString(mappingData);
                    break;
                default:
                    break;
            }

            return stringBuffer;
        }

        /// <summary>
        /// An unrecognised transfer encoding returns an empty array.
        /// </summary>
        public static byte[] DecodingString(String encodedString, String encodingString)
        {
            byte[] decodedData = new byte[0];

            switch (encodingString.ToLower())
            {
                case "b":
                case "base64":
                    // Malformed base64 makes Convert.FromBase64String throw a FormatException, and
                    // none of these helpers catch it.
                    decodedData = Convert.FromBase64String(encodedString);
                    break;
                case "quoted-printable":
                    decodedData = DecodingStringInQuotedPrintable(encodedString);
                    break;
                case "q":
                    // Q encoding (RFC 2047) is quoted-printable with '_' for a space.
                    decodedData = DecodingStringInQuotedPrintable(encodedString.Replace('_', ' '));
                    break;
                case "7bit":
                case "8bit":
                    // Plain text: the reply was read as Latin-1, so each char gives back its byte.
                    decodedData = Encoding.GetEncoding("iso-8859-1").GetBytes(encodedString);
                    break;
                default:
                    break;
            }

            return decodedData;
        }

        /// <summary>
        /// Builds a string with one char per decoded byte, with values 0x00 to 0xFF, then turns it
        /// back into bytes. For "A=3Db", the "3D" after '=' becomes char 0x3D, so the bytes spell
        /// "A=b".
        /// </summary>
        public static byte[] DecodingStringInQuotedPrintable(String encodedString)
        {
            String sourceData = "";

            for (int charCounter = 0; charCounter < encodedString.Length; charCounter++)
            {
                Char charBuffer = encodedString[charCounter];

                if (charBuffer.Equals('='))
                {
                    charCounter++;

                    // A soft line break ("=\r\n", or a '=' that ends the text) only joins lines and
                    // adds nothing.
                    if ((encodedString.Length - charCounter < 2) || encodedString.Substring(charCounter, 2).Equals("\r\n"))
                    {
                        // For CRLF, this increment and the loop's own increment step past both
                        // characters. When fewer than two characters follow '=', whatever follows
                        // is skipped.
                        charCounter++;
                        continue;
                    }

                    // Reads the two hex digits after '='.
                    charBuffer = (Char)(Convert.ToUInt16(encodedString.Substring(charCounter, 2), 16));

                    // Leaves the index on the second hex digit, and the loop's increment moves
                    // past it. A non-hex pair makes Convert.ToUInt16 throw a FormatException.
                    charCounter++;
                }
                
                sourceData += charBuffer;
            }

            // Latin-1 maps each char 0x00..0xFF back to the one byte it was decoded from.
            return Encoding.GetEncoding("iso-8859-1").GetBytes(sourceData);
        }

        /// <summary>
        /// XmlDocument.Load detects the encoding from the bytes and throws an XmlException if the
        /// data is not well-formed XML.
        /// </summary>
        public static XmlDocument GetXmlDocument(byte[] xmlData)
        {
            MemoryStream xmlStream = new MemoryStream(xmlData);
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(xmlStream);

            return xmlDocument;
        }
    }

    /// <summary>
    /// RS_EMPTY is for empty text, RS_OK for text starting with "+OK", and RS_ERROR for everything
    /// else, including the synthetic "-ERR" replies built by POP3Client.
    /// </summary>
    public enum POP3ResponseStatus
    {
        RS_EMPTY,
        RS_OK,
        RS_ERROR,
    };

    /// <summary>
    /// The constructor fills only the subject, sender and recipient; mailDateTime and mailType keep
    /// their defaults.
    /// </summary>
    public class POP3ResponseHeader
    {
        public String headerString;
        public String mailSubject;
        public DateTime mailDateTime;
        public String mailFrom;
        public String mailTo;
        public String mailType;

        public POP3ResponseHeader(String pop3ResponseHeaderString)
        {
            headerString = pop3ResponseHeaderString;
            mailSubject = "";
            mailDateTime = DateTime.FromOADate(0);
            mailFrom = "";
            mailTo = "";
            mailType = "";

            if (pop3ResponseHeaderString.Equals(""))
            {
                return;
            }

            // Each search takes the first occurrence anywhere in the part and reads up to the end
            // of that line. Only the subject goes through encoded-word decoding; From and To stay
            // as raw text.
            mailSubject = POP3ResponseParser.ExtractStringByTokenEx(headerString, "Subject: ", "\r\n", 0);
            mailFrom = POP3ResponseParser.ExtractStringByToken(headerString, "From: ", "\r\n", 0);
            mailTo = POP3ResponseParser.ExtractStringByToken(headerString, "To: ", "\r\n", 0);
        }
    }

    /// <summary>
    /// Parses one MIME part. Its decoded bytes go into documentData, and its text goes into
    /// documentDataString when a charset is given.
    /// </summary>
    public class POP3ResponseDocument
    {
        public String documentString;
        public String documentName;
        public String documentType;
        public String documentCharset;
        public String documentEncoding;
        public byte[] documentData;
        public String documentDataString;

        public POP3ResponseDocument(String pop3ResponseDocumentString)
        {
            documentString = pop3ResponseDocumentString;
            documentName = "";
            documentType = "";
            documentCharset = "";
            documentEncoding = "";
            documentData = new byte[0];
            documentDataString = "";

            if (pop3ResponseDocumentString.Equals(""))
            {
                return;
            }

            documentName = POP3ResponseParser.ExtractStringByTokenEx(documentString, "name=", "\r\n", 0).Trim('"');
            // Content-Type is read up to the next ';', so a type with no parameter after it gives
            // "".
            documentType = POP3ResponseParser.ExtractStringByToken(documentString, "Content-Type: ", ";", 0);
            // The value may be quoted or followed by another parameter ("charset=\"utf-8\"; format=flowed").
            documentCharset = POP3ResponseParser.ExtractStringByToken(documentString, "charset=", "\r\n", 0).Split(';')[0].Trim().Trim('"');
            documentEncoding = POP3ResponseParser.ExtractStringByToken(documentString, "Content-Transfer-Encoding: ", "\r\n", 0);

            if (!documentEncoding.Equals(""))
            {
                // The content starts after the first blank line, which ends the part's headers. If
                // the part has no blank line, IndexOf returns -1 and decoding starts at index 3.
                // Without a Content-Transfer-Encoding header, documentData stays empty.
                documentData = POP3ResponseParser.DecodingString(documentString.Substring(documentString.IndexOf("\r\n\r\n") + 4), documentEncoding);
            }

            if (!documentCharset.Equals(""))
            {
                // Uses the bytes decoded above, so a part with a charset but no transfer encoding
                // gets "".
                documentDataString = POP3ResponseParser.MappingString(documentData, documentCharset);
            }
        }
    }

    /// <summary>
    /// Replies that are not +OK, or that have no boundary, keep only responseString and the status.
    /// Their header, body and attachment members stay as empty placeholders.
    /// </summary>
    public class POP3Response
    {
        public String responseString;
        public POP3ResponseStatus responseStatus;
        public POP3ResponseHeader responseHeader;
        public POP3ResponseDocument responseBody;
        public Dictionary<string, POP3ResponseDocument> responseAttachment;

        public POP3Response(String pop3ResponseString)
        {
            responseString = pop3ResponseString;
            responseStatus = POP3ResponseStatus.RS_EMPTY;
            responseHeader = new POP3ResponseHeader("");
            responseBody = new POP3ResponseDocument("");
            responseAttachment = new Dictionary<string, POP3ResponseDocument>();
            
            if (responseString.Equals(""))
            {
                return;
            }

            responseStatus = POP3ResponseParser.ExtractResponseStatus(responseString);

            if (!responseStatus.Equals(POP3ResponseStatus.RS_OK))
            {
                return;
            }

            // The boundary value is cut at ';' and stripped of quotes, so `boundary="abc"; x=y`
            // gives abc.
            String boundaryString = POP3ResponseParser.ExtractStringByToken(responseString, "boundary=", "\r\n", 0).Split(';')[0].Trim().Trim('"');

            if (boundaryString.Equals(""))
            {
                return;
            }

            // Piece 0 is the status line plus the message headers, and piece 1 is the first MIME
            // part, used as the body.
            String[] responseParts = POP3ResponseParser.SplitStringByToken(responseString, "--" + boundaryString);

            int partsCount = responseParts.Length;

            if (partsCount > 0)
            {
                responseHeader = new POP3ResponseHeader(responseParts[0]);
            }

            if (partsCount > 1)
            {
                responseBody = new POP3ResponseDocument(responseParts[1]);
            }

            // Pieces 2 up to the second-to-last are attachments; the last piece is skipped as the
            // text after the closing delimiter. With five pieces, indexes 2 and 3 are attachments
            // and index 4 is skipped. Parts without "name=" are not stored.
            for (int counter = 2; counter < (partsCount - 1); counter++)
            {
                String responseAttachmentString = responseParts[counter];
                String responseAttachmentName = POP3ResponseParser.ExtractStringByTokenEx(responseAttachmentString, "name=", "\r\n", 0).Trim('"');

                if (!responseAttachmentName.Equals(""))
                {
                    // A second attachment of the same name is kept under "name(2)", and so on.
                    String responseAttachmentKey = responseAttachmentName;

                    // A third "a.txt" first tries "a.txt(2)", finds it taken, and is stored as
                    // "a.txt(3)".
                    for (int nameCounter = 2; responseAttachment.ContainsKey(responseAttachmentKey); nameCounter++)
                    {
                        responseAttachmentKey = responseAttachmentName + "(" + nameCounter + ")";
                    }

                    responseAttachment.Add(responseAttachmentKey, new POP3ResponseDocument(responseAttachmentString));
                }
            }
        }
    }

    public class POP3Client
    {
        private TcpClient tcpClient;
        /// <summary>
        /// Holds the NetworkStream, or an SslStream around it when TLS is on. It is null until
        /// Connect succeeds.
        /// </summary>
        private Stream pop3Stream;

        public POP3Client()
        {
            tcpClient = new TcpClient();
        }

        /// <summary>
        /// Any failure while connecting or during the TLS handshake becomes a synthetic "-ERR"
        /// reply, so the status is RS_ERROR. On success, the server greeting is read as a
        /// single-line reply.
        /// </summary>
        public POP3Response Connect(String pop3ServerAddress, int pop3ServerPort, bool sslEnabled)
        {
            try
            {
                tcpClient.Connect(pop3ServerAddress, pop3ServerPort);
                pop3Stream = tcpClient.GetStream();
                // The 10-second timeout is set on the network stream, so reads made through the
                // SslStream wrapper also time out. ReceiveResponse treats a timeout as the end of
                // the data.
                pop3Stream.ReadTimeout = 10000;

                if (sslEnabled)
                {
                    pop3Stream = new SslStream(pop3Stream);
                    ((SslStream) pop3Stream).AuthenticateAsClient(pop3ServerAddress);
                }
            }
            catch
            {
                return new POP3Response("-ERR TCP Connection Fail!");
            }

            return ReceiveResponse();
        }

        /// <summary>
        /// After TcpClient.Close the client cannot connect again, so reconnecting needs a new
        /// POP3Client.
        /// </summary>
        public void Disconnect()
        {
            SendCommand("QUIT", "");
            pop3Stream.Close();
            tcpClient.Close();
        }

        /// <summary>
        /// An empty command sends nothing and returns an RS_EMPTY response. For SendCommand(" retr
        /// ", "3"), the line written is "RETR 3\r\n".
        /// </summary>
        public POP3Response SendCommand(String commandString, String parameterString)
        {
            if (commandString.Equals(""))
            {
                return new POP3Response("");
            }

            commandString = commandString.Trim().ToUpper();

            parameterString = parameterString.Trim();

            if (!parameterString.Equals(""))
            {
                parameterString = " " + parameterString;
            }

            // Characters outside ASCII in the command or parameter are sent as '?'.
            byte[] writeBuffer = Encoding.ASCII.GetBytes(commandString + parameterString + "\r\n");

            try
            {
                pop3Stream.Write(writeBuffer, 0, writeBuffer.Length);
            }
            catch
            {
                return new POP3Response("-ERR Send Command Fail!");
            }

            // TOP, RETR, CAPA, and LIST or UIDL without an argument return multi-line replies, so
            // only they read until the terminator.
            return ReceiveResponse(commandString.Equals("TOP") || commandString.Equals("RETR") || commandString.Equals("CAPA") || ((commandString.Equals("LIST") || commandString.Equals("UIDL")) && parameterString.Equals("")));
        }

        /// <summary>
        /// Appends each read to a byte list until a stop condition holds or a read returns nothing.
        /// </summary>
        private POP3Response ReceiveResponse(bool isPaged = false)
        {
            List<byte> responseList = new List<byte>();

            byte[] readBuffer = new byte[2048];
            int readPagedCounter = 0;

            while (true)
            {
                int readDataCount = 0;

                try
                {
                    // An exception, such as a timeout or a closed stream, leaves readDataCount at
                    // 0, so the loop ends with whatever was already collected.
                    readDataCount = pop3Stream.Read(readBuffer, 0, readBuffer.Length);
                }
                catch
                {
                }

                if (0 == readDataCount)
                {
                    break;
                }

                responseList.AddRange(new List<byte>(readBuffer).GetRange(0, readDataCount));

                // This per-read ASCII text is used only for the stop checks below; the stored
                // bytes are decoded separately.
                String responsePacket = Encoding.ASCII.GetString(readBuffer, 0, readDataCount);

                // Stops after one read unless paged; for a multi-line reply, also stops if the first packet
                // is not +OK, a packet holds the CRLF.CRLF terminator, or a packet trims to under
                // 2 chars. The terminator is only seen if it lies within one 2048-byte read.
                if (!isPaged || ((0 == readPagedCounter) && ((responsePacket.Trim().Length < 3) || (!responsePacket.Trim().Substring(0, 3).ToUpper().Equals("+OK")))) || (-1 != responsePacket.IndexOf("\r\n.\r\n")) || (responsePacket.Trim().Length < 2))
                {
                    break;
                }

                // The counter only tells the first read apart from later ones, for the +OK check.
                readPagedCounter++;
            }

            // The whole reply is decoded as Latin-1, so each 8-bit byte stays one char of the same value.
            String responseString = Encoding.GetEncoding("iso-8859-1").GetString(responseList.ToArray()).Trim();

            // When no bytes arrived, the trimmed text is "", and the response becomes RS_EMPTY.
            return new POP3Response(responseString);
        }
    }
}
