// Part of the replacement back end: stands in for the mail server. Each message is a folder in
// the outbox (the Outbox setting, default ./outbox) holding message.txt and its attachment.
using System.IO;

namespace ApiServer
{
    public class Outbox
    {
        readonly string _folder;
        readonly object _gate = new object();

        public Outbox(string folder) => _folder = folder;

        public void Send(string to, string subject, string body, string attachmentName = null, byte[] attachment = null)
        {
            lock (_gate)
            {
                Directory.CreateDirectory(_folder);
                var message = Path.Combine(_folder, (Directory.GetDirectories(_folder).Length + 1).ToString("0000"));
                Directory.CreateDirectory(message);
                File.WriteAllText(Path.Combine(message, "message.txt"), $"To: {to}\nSubject: {subject}\n\n{body}\n");
                if (attachment != null)
                    File.WriteAllBytes(Path.Combine(message, Path.GetFileName(attachmentName)), attachment);
            }
        }
    }
}
