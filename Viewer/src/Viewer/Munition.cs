/*
 * Holds a munition's simulation position and draws it as a small red cross at the matching pixel.
 */
namespace Viewer
{
	using System;
	using System.Drawing;

	public class Munition
	{
		// State
		double m_positionX;
		double m_positionY;

		public Munition(double positionX, double positionY)
		{
			m_positionX = positionX;
			m_positionY = positionY;
		}

		public void Render(Graphics g, Point renderOffset, double renderScale)
		{
			// Convert real coords to pixel coords
			int pixelX = (int)(renderOffset.X + m_positionX * renderScale);
			// Pixel equals offset plus position times scale, truncated: offset (5, 0), position
			// (2.5, 1), scale 20 gives (55, 20).
			int pixelY = (int)(renderOffset.Y + m_positionY * renderScale);

			// Two 3-pixel lines centred on the point.
			g.DrawLine(Pens.Red, pixelX - 1, pixelY,     pixelX + 1, pixelY);
			g.DrawLine(Pens.Red, pixelX,     pixelY - 1, pixelX,     pixelY + 1);
		}
    }
}
