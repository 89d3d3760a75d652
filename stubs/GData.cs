// Stand-in for Google's GData client library and the Google Calendar server, which can't be had here.
// Only the members that gKabe calls. The "server" is one account file, an Atom feed whose path is in
// the environment variable GDATA_STUB_FILE: the account's <author><email>, its <password> and its
// <entry> elements, each with <id>, <title> and <gd:when startTime=".." endTime=".."/>.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Google.GData.Client
{
    public class InvalidCredentialsException : Exception
    {
        public InvalidCredentialsException(string message) : base(message)
        {
        }
    }

    public class AtomId
    {
        public Uri Uri;

        public string AbsoluteUri
        {
            get { return Uri.AbsoluteUri; }
        }
    }

    public class AtomTextConstruct
    {
        public string Text;
    }

    public class AtomEntry
    {
        public AtomId Id = new AtomId();
        public AtomTextConstruct Title = new AtomTextConstruct();
    }

    public class Service
    {
        public const string StubFileVariable = "GDATA_STUB_FILE";
        internal const string AtomNamespace = "http://www.w3.org/2005/Atom";
        internal const string GDataNamespace = "http://schemas.google.com/g/2005";

        private string userName;
        private string password;

        public void setUserCredentials(string userName, string password)
        {
            this.userName = userName;
            this.password = password;
        }

        public string QueryAuthenticationToken()
        {
            return authenticate(readAccount());
        }

        /// <summary>
        /// Reads the account file and signs in; throws when either fails.
        /// </summary>
        protected XmlDocument SignIn()
        {
            XmlDocument account = readAccount();
            authenticate(account);
            return account;
        }

        /// <summary>
        /// The prefixes a: (Atom) and gd: (GData) for the account file's XPath queries.
        /// </summary>
        protected static XmlNamespaceManager Namespaces(XmlDocument account)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(account.NameTable);
            ns.AddNamespace("a", AtomNamespace);
            ns.AddNamespace("gd", GDataNamespace);
            return ns;
        }

        private string authenticate(XmlDocument account)
        {
            XmlNamespaceManager ns = Namespaces(account);
            XmlNode email = account.SelectSingleNode("/a:feed/a:author/a:email", ns);
            XmlNode pass = account.SelectSingleNode("/a:feed/a:password", ns);
            if (email == null || pass == null || userName != email.InnerText.Trim() || password != pass.InnerText)
            {
                throw new InvalidCredentialsException("Invalid credentials");
            }
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(userName + "\n" + password));
                return Convert.ToBase64String(hash);
            }
        }

        /// <summary>
        /// Throws WebException when the account file can't be read, as a real network failure does.
        /// </summary>
        private static XmlDocument readAccount()
        {
            string path = Environment.GetEnvironmentVariable(StubFileVariable);
            if (string.IsNullOrEmpty(path))
            {
                throw new System.Net.WebException(StubFileVariable + " is not set");
            }
            try
            {
                XmlDocument account = new XmlDocument();
                account.Load(path);
                return account;
            }
            catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException || e is XmlException)
            {
                throw new System.Net.WebException("Google Calendar could not be reached", e);
            }
        }
    }
}

namespace Google.GData.Extensions
{
    public class When
    {
        public DateTime StartTime;
        public DateTime EndTime;
        public bool AllDay;
    }
}

namespace Google.GData.Calendar
{
    using Google.GData.Client;
    using Google.GData.Extensions;

    public class EventQuery
    {
        public DateTime StartTime;
        public DateTime EndTime;
    }

    public class EventEntry : AtomEntry
    {
        public List<When> Times = new List<When>();
    }

    public class EventFeed
    {
        public List<EventEntry> Entries = new List<EventEntry>();
    }

    public class CalendarService : Service
    {
        public CalendarService(string applicationName)
        {
        }

        /// <summary>
        /// The entries with a time that overlaps StartTime..EndTime, with only those times.
        /// A date-only startTime is an all-day event.
        /// </summary>
        public EventFeed Query(EventQuery query)
        {
            XmlDocument account = SignIn();
            XmlNamespaceManager ns = Namespaces(account);
            EventFeed feed = new EventFeed();
            foreach (XmlNode node in account.SelectNodes("/a:feed/a:entry", ns))
            {
                EventEntry entry = new EventEntry();
                entry.Id.Uri = new Uri(node.SelectSingleNode("a:id", ns).InnerText.Trim());
                entry.Title.Text = node.SelectSingleNode("a:title", ns).InnerText;
                foreach (XmlElement time in node.SelectNodes("gd:when", ns))
                {
                    When when = new When();
                    string start = time.GetAttribute("startTime");
                    when.AllDay = !start.Contains("T");
                    when.StartTime = XmlConvert.ToDateTime(start, XmlDateTimeSerializationMode.Local);
                    when.EndTime = XmlConvert.ToDateTime(time.GetAttribute("endTime"), XmlDateTimeSerializationMode.Local);
                    if (when.StartTime < query.EndTime && when.EndTime > query.StartTime)
                    {
                        entry.Times.Add(when);
                    }
                }
                if (entry.Times.Count > 0)
                {
                    feed.Entries.Add(entry);
                }
            }
            return feed;
        }
    }
}
