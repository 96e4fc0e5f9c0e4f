/*
 * Checks that postdefault302found, on the internal weboperate type, follows a relative redirect. A
 * local HttpListener answers any POST with a 302 to /done and writes each request's path as the
 * response body, so the returned text shows which URL was read last. Call reaches the method by
 * reflection on a new instance.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;

namespace tests
{
    public class WebOperateTests
    {
        // weboperate is internal and no job calls it yet, so it is reached by reflection.
        static string Call(string method, params object[] args)
        {
            Type type = typeof(elbenex.api).Assembly.GetType("elbenex.weboperate");
            return (string)type.GetMethod(method).Invoke(Activator.CreateInstance(type), args);
        }

        [Fact]
        public void PostFollowsARelativeRedirect()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:8089/");
            listener.Start();
            // answers the form with a redirect to /done, and any GET with its own path
            new Thread(() =>
            {
                try
                {
                    // The loop ends when Close in the finally block makes GetContext throw, and
                    // the catch below takes that exception.
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        if (context.Request.HttpMethod == "POST")
                        {
                            context.Response.StatusCode = 302;
                            context.Response.RedirectLocation = "/done";
                        }
                        byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath);
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                    // the listener was closed
                }
            }).Start();
            try
            {
                Assert.Equal("/done", Call("postdefault302found", "http://127.0.0.1:8089/form", "a=1"));
            }
            finally
            {
                // Closing the listener is what stops the answering thread, so this step must run
                // even when the assertion fails.
                listener.Close();
            }
        }
    }
}
