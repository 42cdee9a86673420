/*
 * Checks one RDP session made from a connection by GetRemoteDesktopClient and docked to fill a
 * shown form. The test subscribes to the Connected, Disconnected and ExternalFormEmbedded events,
 * connects, and moves the session to an external window. It brings the session back through that
 * window's private embed handler, then disconnects. The counters and the captured
 * DisconnectEventArgs show three things: Connected fires once, the round trip between modes raises
 * the embed event without a disconnect, and the final Disconnect reports error code 1.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using gallelia.RoyalTS.RemoteDesktop;
using Xunit;

namespace gallelia.RoyalTS.Tests
{
    /// <summary>
    /// A session made from a connection as FormMain makes it, hosted on a shown form, against the
    /// stand-in RDP control.
    /// </summary>
    public class RemoteDesktopClientTests
    {
        [Fact]
        public void SessionReportsConnectAndDisconnectButNotItsOwnModeChanges()
        {
            var connection = new RTSConnection { ConnectionName = "Session", Host = "server1", User = "user1", ExternalWindow = false, SmartReconnect = true };
            int connected = 0;
            int embedded = 0;
            DisconnectEventArgs disconnected = null;

            using (var form = new Form())
            {
                RemoteDesktopClient client = connection.GetRemoteDesktopClient();
                client.Dock = DockStyle.Fill;
                form.Controls.Add(client);
                form.Show();
                // Handlers are attached here, after Show, so only events from the calls below are
                // counted; each one also asserts that the client itself is the sender.
                client.Connected += delegate(object sender, EventArgs e) { Assert.Same(client, sender); connected++; };
                client.Disconnected += delegate(object sender, DisconnectEventArgs e) { Assert.Same(client, sender); disconnected = e; };
                client.ExternalFormEmbedded += delegate(object sender, EventArgs e) { embedded++; };

                Assert.True(client.Connect());
                Assert.Equal(1, connected);

                // The external window has another size, so smart reconnect reconnects the session.
                client.SetDisplayMode(RemoteDesktopClient.DisplayModes.External, true);
                FormExternalClient external = Application.OpenForms.OfType<FormExternalClient>().Single();
                // The embed handler is private, so it is reached by reflection with an empty
                // EventArgs; Single above fails unless exactly one external window is open.
                typeof(FormExternalClient).GetMethod("OnEmbedSessionClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(external, new object[] { EventArgs.Empty });

                Assert.Equal(RemoteDesktopClient.DisplayModes.Embedded, client.DisplayMode);
                Assert.Equal(1, embedded);
                Assert.Empty(Application.OpenForms.OfType<FormExternalClient>());
                Assert.Null(disconnected);

                client.Disconnect();
            }

            Assert.Equal(1, disconnected.ErrorCode);
            // The expected text comes from the DisconnectReason_1 resource of the client's
            // assembly, so the check follows whatever the resources hold rather than a literal
            // string.
            Assert.Equal(new ResourceManager("gallelia.RoyalTS.Properties.Resources", typeof(RemoteDesktopClient).Assembly).GetString("DisconnectReason_1"), disconnected.ErrorMessage);
        }
    }
}
