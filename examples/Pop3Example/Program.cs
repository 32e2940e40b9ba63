/*
 * Runs one fixed POP3Client session and prints each reply, returning 1 when the greeting or the
 * PASS reply is not RS_OK and 0 otherwise; later statuses are printed but never stop the run.
 */
using System;
using System.Text;
using InterProjectShared;

namespace Pop3Example
{
    // Usage: Pop3Example.exe host port user password
    // Logs in with USER/PASS, sends STAT and RETR 1, prints the mail's parts, then QUIT.
    class Program
    {
        static int Main(String[] args)
        {
            // UTF8Encoding(false) writes no byte order mark.
            Console.OutputEncoding = new UTF8Encoding(false);

            POP3Client client = new POP3Client();
            // Fewer than four arguments throw IndexOutOfRangeException here, and a non-numeric
            // port throws FormatException.
            POP3Response response = client.Connect(args[0], Convert.ToInt32(args[1]), false);
            Console.WriteLine(response.responseString);

            if (POP3ResponseStatus.RS_OK != response.responseStatus)
            {
                return 1;
            }

            Console.WriteLine(client.SendCommand("USER", args[2]).responseString);
            response = client.SendCommand("PASS", args[3]);
            Console.WriteLine(response.responseString);

            if (POP3ResponseStatus.RS_OK != response.responseStatus)
            {
                // Disconnect here but not on the failed connect above.
                client.Disconnect();
                return 1;
            }

            Console.WriteLine(client.SendCommand("STAT", "").responseString);
            Console.WriteLine("(empty command) " + client.SendCommand("", "").responseStatus);

            // Its status is printed but not checked before header, body and attachments are read.
            POP3Response mail = client.SendCommand("RETR", "1");
            Console.WriteLine(mail.responseStatus);
            Console.WriteLine("Subject: " + mail.responseHeader.mailSubject);
            Console.WriteLine("From: " + mail.responseHeader.mailFrom);
            Console.WriteLine("Body:");
            Console.WriteLine(mail.responseBody.documentDataString);

            foreach (POP3ResponseDocument attachment in mail.responseAttachment.Values)
            {
                Console.WriteLine("Attachment: " + attachment.documentName + ", " + attachment.documentData.Length + " bytes");
            }

            client.Disconnect();
            return 0;
        }
    }
}
