/*
 * Builds one MelbeLio.Net.CodeProject.User from a fixed string, writes its profile properties to
 * the console one per line, lists every entry of its ArticleComments and then ForumComments
 * collections, and waits for Enter before exiting.
 */
using System;

namespace CodeProjectUserTest
{
    class Program
    {
        static void Main(string[] args)
        {
            // Every value printed below is read from this one object, so the string passed here is
            // the program's only input.
            MelbeLio.Net.CodeProject.User User = new MelbeLio.Net.CodeProject.User("1000001");

            System.Console.WriteLine("Name : " + User.MemberName);
            // UserStatus and MemberSince are printed through ToString, so their text depends on
            // those types.
            System.Console.WriteLine("Status : " + User.UserStatus.ToString());
            System.Console.WriteLine("Messages Posted : " + User.NumberMessagesPosted);
            System.Console.WriteLine("Articles Posted : " + User.NumberArticlesPosted);
            System.Console.WriteLine("Location : " + User.Location);
            System.Console.WriteLine("Job Title : " + User.JobTitle);
            System.Console.WriteLine("Company : " + User.Company);
            System.Console.WriteLine("Member Since : " + User.MemberSince.ToString());
            System.Console.WriteLine("Homepage : " + User.Homepage);
            System.Console.WriteLine("");
            System.Console.WriteLine("Biography : " + User.Biography);
            System.Console.WriteLine("");
            // Each string entry is printed in quotes; an empty collection prints no lines.
            foreach (string Article in User.ArticleComments)
            {
                System.Console.WriteLine("Commented in article \"" + Article + "\"");
            }
            System.Console.WriteLine("");
            System.Console.WriteLine("");
            System.Console.WriteLine("");
            foreach (string Forum in User.ForumComments)
            {
                System.Console.WriteLine("Commented in forum \"" + Forum + "\"");
            }
            System.Console.WriteLine("");
            System.Console.WriteLine("");
            System.Console.WriteLine("");
            System.Console.WriteLine("Press enter to exit.");
            // Blocking on ReadLine keeps the console open until Enter is pressed.
            System.Console.ReadLine();
        }
    }
}
