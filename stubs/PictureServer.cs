/*
 * Stand-in for the picture server, which can't be had here. It serves the remoting object that
 * src/PictureProject/Reference.cs calls, at the URL that file names, over a folder of picture
 * files. The client's SOAP messages name the type as PictureProject.ImageRetriever in assembly
 * PictureProject, so this program's assembly carries that name. The same process also answers
 * for the print web service (PrintServer.cs), whose URL is on the same port.
 * Usage: mono PictureProject.exe PICTURES_FOLDER PRINTS_FOLDER
 */
using System;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;

namespace PictureProject
{
	public class ImageRetriever : MarshalByRefObject
	{
		private static string s_folder;

		public string[] GetImageNames()
		{
			return Array.ConvertAll(Directory.GetFiles(s_folder), Path.GetFileName);
		}

		public byte[] GetImageByName(string imageName)
		{
			return File.ReadAllBytes(Path.Combine(s_folder, imageName));
		}

		public void SaveImage(ref byte[] imageData, string fileName)
		{
			File.WriteAllBytes(Path.Combine(s_folder, fileName), imageData);
		}

		static void Main(string[] args)
		{
			s_folder = args[0];
			ChannelServices.RegisterChannel(new HttpChannel(80), false);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(ImageRetriever),
				"WinXPPhotos/PictureProject.ImageRetriever.soap", WellKnownObjectMode.SingleCall);
			PrintServer.Run(args[1]);
		}
	}
}
