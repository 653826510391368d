/*
 * Stand-in for the print web service at http://localhost/Photo/PrintService.asmx, which stands
 * for a printer and can't be had here. It takes the SOAP request of
 * src/PhotoClient/localhost/PrintService.cs, writes the picture's decoded bytes as a new file
 * in the prints folder, and answers 202 with no body, as PrintImage is OneWay.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;

namespace PictureProject
{
	static class PrintServer
	{
		public static void Run(string printsFolder)
		{
			HttpListener listener = new HttpListener();
			// A localhost prefix fails to bind beside the remoting channel on the same port.
			listener.Prefixes.Add("http://*:80/Photo/");
			listener.Start();
			Console.WriteLine("Serving pictures and prints on port 80");
			while (true)
			{
				HttpListenerContext ctx = listener.GetContext();
				XmlDocument doc = new XmlDocument();
				doc.Load(ctx.Request.InputStream);
				XmlNode imgData = doc.SelectSingleNode("//*[local-name()='imgData']");
				File.WriteAllBytes(Path.Combine(printsFolder, Guid.NewGuid() + ".tif"),
					Convert.FromBase64String(imgData.InnerText));
				ctx.Response.StatusCode = 202;
				ctx.Response.Close();
			}
		}
	}
}
