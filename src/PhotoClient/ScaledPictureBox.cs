/*
 * PictureBox that holds a decoded bitmap in m_bmp. SetImage decodes bytes into it, GetImage
 * re-encodes it as TIFF, and OnPaint draws it as large as fits while keeping its proportions,
 * anchored at the top-left corner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace PhotoClient
{
	/// <summary>
	/// Summary description for ScaledPictureBox.
	/// </summary>
	public class ScaledPictureBox : System.Windows.Forms.PictureBox
	{
		private Bitmap m_bmp;

		/// <summary>
		/// Copy memory into a Bitmap.
		/// </summary>
		public void SetImage(byte[] imgData)
		{
			// The stream is never closed, because a Bitmap built from a stream needs that stream
			// for the bitmap's whole lifetime.
			Stream stm = new MemoryStream(imgData);
			m_bmp = null; // release reference
			GC.Collect(); // force it to be reclaimed
			m_bmp = new Bitmap(stm);			
		}

		public byte[] GetImage()
		{
			if (null == m_bmp)
				return null;
			MemoryStream stm = new MemoryStream();
			m_bmp.Save(stm, System.Drawing.Imaging.ImageFormat.Tiff);
			return stm.ToArray();
		}

		public ScaledPictureBox()
		{
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
			// Draw m_bmp using its size into a rectangle that is
			// the largest size it can be proportionally.
			if (null == m_bmp)
				return;
			// Get ratio of horizontal size.
			float horzRatio = (float)Width / (float)m_bmp.Width;
			// Example: a 400x300 control with an 800x400 bitmap gives a horizontal ratio of 0.5
			// and a vertical ratio of 0.75. The smaller one, 0.5, wins, so the bitmap is drawn at
			// 400x200.
			float vertRatio = (float)Height / (float)m_bmp.Height;
			float ratio = vertRatio;
			if (horzRatio < vertRatio)
				ratio = horzRatio;
			pe.Graphics.DrawImage(m_bmp, 0, 0, m_bmp.Width * ratio, m_bmp.Height * ratio);
		}
	}
}
