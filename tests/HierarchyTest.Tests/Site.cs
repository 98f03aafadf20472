/*
 * Runs the site as a child bash process on a free loopback port and waits until it answers. Tests
 * then make blocking GET calls through one HttpClient. The constructor finds the root, picks a
 * port, starts the process, sets the base address and then polls. Dispose ends the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace HierarchyTest.Tests
{
   /// <summary>
   /// Starts the site with start.sh, as the README does, on a free loopback port, and stops it
   /// when the tests are done.
   /// </summary>
   public class Site : IDisposable
   {
      private readonly Process process;
      private readonly HttpClient client = new HttpClient();

      public Site()
      {
         string root = AppDomain.CurrentDomain.BaseDirectory;
         // Walks up from the test output directory until it finds start.sh. Past the filesystem
         // root, root becomes null and Path.Combine then throws.
         while (!File.Exists(Path.Combine(root, "start.sh")))
            root = Path.GetDirectoryName(root);
         // Port 0 lets the OS pick a free port. The listener is stopped so the site can bind that
         // port itself.
         TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
         listener.Start();
         int port = ((IPEndPoint)listener.LocalEndpoint).Port;
         listener.Stop();

         ProcessStartInfo start = new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = root, UseShellExecute = false };
         // start.sh gets the chosen port through the PORT variable.
         start.EnvironmentVariables["PORT"] = port.ToString();
         process = Process.Start(start);
         client.BaseAddress = new Uri("http://127.0.0.1:" + port);

         // The first request waits for the build, the host's start and the view's compilation.
         for (DateTime end = DateTime.Now.AddMinutes(3); ; Thread.Sleep(1000))
         {
            // While the site is still starting, a refused connection comes out of .Result as an
            // AggregateException. It is swallowed, and the request is tried again a second later.
            try
            {
               if (Get("/Home/About").StatusCode == HttpStatusCode.OK)
                  return;
            }
            catch (AggregateException) { }
            // Polling stops early if bash has exited, or once three minutes have passed.
            if (process.HasExited || DateTime.Now > end)
               throw new Exception("the site did not start");
         }
      }

      public HttpResponseMessage Get(string path)
      {
         return client.GetAsync(path).Result;
      }

      public string Body(string path, HttpStatusCode status)
      {
         HttpResponseMessage response = Get(path);
         Assert.Equal(status, response.StatusCode);
         return response.Content.ReadAsStringAsync().Result;
      }

      public void Dispose()
      {
         // Waits for the kill command to finish, then for the bash process itself to exit.
         Process.Start("kill", process.Id.ToString()).WaitForExit();
         process.WaitForExit();
      }
   }
}
