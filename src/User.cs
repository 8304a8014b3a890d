/*
 * Builds a member profile by downloading one profile page and filling the public fields from label
 * and value pairs found on it. All parsing happens in the constructor, which runs synchronously.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace MelbeLio.Net.CodeProject
{
    public class User
    {
        public string MemberName;
        public string UserStatus;
        public int NumberMessagesPosted;
        public int NumberArticlesPosted;
        public string Location;
        public string JobTitle;
        public string Company;
        public DateTime MemberSince;
        public string Homepage;
        public string Biography;
        public List<string> ArticleComments = new List<string>();
        public List<string> ForumComments = new List<string>();

        /// <summary>
        /// The download blocks on Result, so a failed request surfaces as an exception thrown from
        /// the constructor.
        /// </summary>
        public User(string MemberId)
        {
            // PROFILE_URL is the profile site's address; the member id follows it.
            string Page = new HttpClient().GetStringAsync(Environment.GetEnvironmentVariable("PROFILE_URL") + MemberId).Result;

            // The dot excludes newlines, so each label and value must share a line; for example
            // "<dt>Status<dd>Gold" gives label "Status" and value "Gold".
            foreach (Match Line in Regex.Matches(Page, "<dt>(.*)<dd>(.*)"))
            {
                string Value = WebUtility.HtmlDecode(Line.Groups[2].Value);
                // Unknown labels are skipped; a repeated label overwrites single fields, while
                // Article and Forum entries accumulate.
                switch (Line.Groups[1].Value)
                {
                    case "Member Name": MemberName = Value; break;
                    case "Status": UserStatus = Value; break;
                    // Non-numeric text throws here and aborts construction.
                    case "Messages Posted": NumberMessagesPosted = int.Parse(Value); break;
                    case "Articles Posted": NumberArticlesPosted = int.Parse(Value); break;
                    case "Location": Location = Value; break;
                    case "Job Title": JobTitle = Value; break;
                    case "Company": Company = Value; break;
                    case "Member Since": MemberSince = DateTime.Parse(Value); break;
                    case "Homepage": Homepage = Value; break;
                    case "Biography": Biography = Value; break;
                    case "Article": ArticleComments.Add(Value); break;
                    case "Forum": ForumComments.Add(Value); break;
                }
            }
        }
    }
}
