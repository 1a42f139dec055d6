/*
 * NUnit tests for the welcome window that steer its network checks through the process-wide
 * default web proxy. Open sets the proxy, then builds and shows a fresh window; Find reads its
 * controls by name; TearDown disposes it. One test instead calls Program.Main by reflection while
 * holding the named mutex.
 */
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace SECalc.Tests {

    [TestFixture]
    public class WelcomeWindowTests {

        // The Internet stand-in that tests/run starts (stubs/internet.py), and a port where nothing listens.
        static readonly IWebProxy internet = new WebProxy( "http://127.0.0.1:8118" );
        static readonly IWebProxy noInternet = new WebProxy( "http://127.0.0.1:1" );

        WelcomeWindow window;

        [TearDown]
        public void CloseWindow() {
            // The window is null only if no test has called Open yet.
            if ( window != null ) {
                window.Dispose();
            }
        }

        void Open( IWebProxy proxy ) {
            // The setting is global, so it stays in force until replaced.
            WebRequest.DefaultWebProxy = proxy;
            window = new WelcomeWindow();
            window.Show();
        }

        Control Find( string name ) {
            // The string indexer searches direct children only and yields null for an unknown
            // name.
            return window.Controls[ name ];
        }

        void AssertNotLicensed() {
            Assert.AreEqual( "Your SE Calc copy is not licensed!", Find( "potrebanUvjet" ).Text );
            Assert.IsTrue( Find( "potrebanUvjet" ).Visible );
            Assert.IsFalse( Find( "ChInternet_btn" ).Visible );
            Assert.IsFalse( Find( "OKbutton" ).Visible );
        }

        [Test]
        public void SecondStartQuitsAtOnce() {
            var main = typeof( WelcomeWindow ).Assembly.GetType( "SECalc.Program" ).GetMethod( "Main", BindingFlags.NonPublic | BindingFlags.Static );
            // Owning the mutex here means Main sees the name already held; using releases it after
            // the asserts.
            using ( new Mutex( true, "SE_Calc" ) ) {
                // As a background thread, a Main that never returns cannot keep the test process
                // alive past the 10000 ms Join.
                var start = new Thread( () => main.Invoke( null, null ) ) { IsBackground = true };
                start.Start();
                Assert.IsTrue( start.Join( 10000 ), "Program.Main did not return" );
                Assert.AreEqual( 0, Application.OpenForms.Count );
            }
        }

        [Test]
        public void WithoutInternetAsksToCheckIt() {
            Open( noInternet );
            Assert.AreEqual( "The Internet is mandatory...", Find( "potrebanUvjet" ).Text );
            Assert.IsTrue( Find( "potrebanUvjet" ).Visible );
            Assert.IsTrue( Find( "ChInternet_btn" ).Visible );
            Assert.IsFalse( Find( "OKbutton" ).Visible );
        }

        [Test]
        public void WithInternetTheLicenceServerRefuses() {
            Open( internet );
            AssertNotLicensed();
        }

        [Test]
        public void CheckInternetThenRunsTheLicenceCheck() {
            Open( noInternet );
            // The window was built offline, so only the click's check goes through this proxy.
            WebRequest.DefaultWebProxy = internet;
            // Throws, and so fails, when the stand-in is down: a click offline would open a modal MessageBox.
            new WebClient().DownloadString( "http://www.google.com" );
            ( (Button)Find( "ChInternet_btn" ) ).PerformClick();
            AssertNotLicensed();
        }

    }

}
