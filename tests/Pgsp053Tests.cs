using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The procedure that writes a folder's deployment descriptor (pgsp053): web.xml for its class files.
    /// </summary>
    public class Pgsp053Tests
    {
        /// <summary>The descriptor procedure (pgsp053) lists a folder's .class files and writes web.xml there.</summary>
        [Fact]
        public void DescriptorProcedureWritesWebXmlForTheClassFilesOfAFolder()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "servlets-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            foreach (string f in new[] { "beta.class", "alpha.class", "notes.txt" }) System.IO.File.WriteAllText(System.IO.Path.Combine(dir, f), "");
            string origin = dir + "/";
            new pgsp053(new GxContext()).execute(ref origin);
            Assert.Equal("<web-app><servlet><servlet-name>alpha</servlet-name><servlet-class>alpha</servlet-class></servlet>"
                + "<servlet><servlet-name>beta</servlet-name><servlet-class>beta</servlet-class></servlet>"
                + "<servlet-mapping><servlet-name>alpha</servlet-name><url-pattern>/servlet/alpha.class</url-pattern></servlet-mapping>"
                + "<servlet-mapping><servlet-name>beta</servlet-name><url-pattern>/servlet/beta.class</url-pattern></servlet-mapping></web-app>",
                System.IO.File.ReadAllText(System.IO.Path.Combine(dir, "web.xml")).Replace("<?xml version=\"1.0\"?>", ""));
        }
    }
}
