/*
 * Applies a Gaussian blur to a bitmap in place. MakeGaussMatrix fills gaussMatrix and kernelSum
 * with integer weights over a square of side 2*Radius+1; it runs again whenever Radius changes.
 * MaskShadow reads pixels from an unchanged clone, sums each channel of the neighbours by those
 * weights, and writes the result back into the caller's bitmap. It then keeps a copy of the result
 * in newbmp.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Drawing;
using System.Windows.Forms;

namespace 双层PDFmaker
{
	public class gaoshiBLUR
	{
		/// <summary>
		/// The four bytes overlap the int col, so a packed 32-bit pixel copied in by Marshal.Copy
		/// can be split into channels and joined again without shifting.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		public struct rgbA
		{
			[FieldOffset(0)]
			public byte R;
			[FieldOffset(1)]
			public byte G;
			[FieldOffset(2)]
			public byte B;
			[FieldOffset(3)]
			public byte A;
			[FieldOffset(0)]
			public int col;
		}

		/// <summary>
		/// Set only by MaskShadow, to a separate clone of the blurred bitmap.
		/// </summary>
		public Bitmap newbmp;
		private int m_radius;
		private int[] gaussMatrix;
		private int kernelSum;

		public gaoshiBLUR()
		{
			m_radius = 5;
			kernelSum = 0;
		}

		public int Radius
		{
			get
			{
				return m_radius;
			}
			// The table is rebuilt only when the value changes, so setting the same radius again
			// costs nothing.
			set
			{
				if (m_radius != value)
				{
					m_radius = value;
					MakeGaussMatrix();
				}
			}
		}

		public void MaskShadow(Bitmap bmp)
		{
			// kernelSum stays 0 until a matrix is built, so the first call builds it lazily.
			if (kernelSum == 0)
			{
				MakeGaussMatrix();
			}
			Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
			// Samples are read from this clone, so each output pixel uses original neighbours
			// rather than ones that have already been blurred.
			Bitmap bitmap = (Bitmap)bmp.Clone();
			BitmapData targetData = bmp.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			BitmapData sourceData = bitmap.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			// The count is derived from stride, not width; for example, height 2 and stride 40
			// give (80-1)/4 = 19.75, which rounds to 20.
			int pixelCount = checked((int)Math.Round((bmp.Height * targetData.Stride - 1) / 4.0));
			int[] output = new int[checked(pixelCount + 1)];
			int[] input = new int[checked(pixelCount + 1)];
			rgbA[] sourcePixels = new rgbA[checked(pixelCount + 1)];
			rgbA[] blurredPixels = new rgbA[checked(pixelCount + 1)];
			Marshal.Copy(sourceData.Scan0, input, 0, pixelCount);
			long lastIndex = pixelCount;
			long width;
			long x;
			long y;
			long height;
			long kernelRow;
			long kernelCol;
			long sampleIndex;
			long kernelIndex;
			long sampleX;
			long sampleY;
			// For radius 5 this is 11*11 = 121. The loop below also reads index 121, the extra
			// table slot, which is never assigned and stays 0.
			int kernelLength = checked((int)Math.Round(Math.Pow(Radius * 2 + 1, 2.0)));
			int kernelSize = checked(Radius * 2 + 1);
			width = bmp.Width;
			height = bmp.Height;
			long index = 0L;
			while (index <= lastIndex)
			{
				checked
				{
					sourcePixels[(int)index].col = input[(int)index];
				}
				index = checked(index + 1L);
			}
			index = 0L;
			while (index <= lastIndex)
			{
				// Splits the flat index into a row and a column; with width 10, index 23 gives y=2
				// and x=3.
				y = (long)Conversion.Int((double)index / width);
				x = checked(index - y * width);
				double sumR = 0.0;
				double sumG = 0.0;
				double sumB = 0.0;
				double sumA = 0.0;
				kernelIndex = 0L;
				while (kernelIndex <= kernelLength)
				{
					// With radius 5 and size 11, kernelIndex 13 gives row 1 and column 2, which
					// become offsets -4 and -3.
					kernelRow = (long)Conversion.Int((double)kernelIndex / kernelSize);
					kernelCol = checked(kernelIndex - kernelRow * kernelSize);
					kernelRow = checked(kernelRow - Radius);
					kernelCol = checked(kernelCol - Radius);
					sampleX = checked(x + kernelCol);
					sampleY = checked(y + kernelRow);
					// A neighbour outside the image is replaced by the centre pixel, so edges are
					// not pulled toward zero.
					if ((sampleX < 0 || sampleY < 0) | (sampleX > checked(width - 1L) || sampleY > checked(height - 1L)))
					{
						sampleX = x;
						sampleY = y;
						sampleIndex = index;
					}
					else
					{
						sampleIndex = checked(sampleY * width);
						sampleIndex = checked(sampleIndex + sampleX);
					}
					// Weights were stored as integers scaled by 1000; dividing by their total,
					// kernelSum, makes them sum to 1, so a flat colour stays the same.
					double weight = (double)gaussMatrix[checked((int)kernelIndex)] / kernelSum;
					sumR += sourcePixels[checked((int)sampleIndex)].R * weight;
					sumG += sourcePixels[checked((int)sampleIndex)].G * weight;
					sumB += sourcePixels[checked((int)sampleIndex)].B * weight;
					sumA += sourcePixels[checked((int)sampleIndex)].A * weight;
					kernelIndex = checked(kernelIndex + 1L);
				}
				// Sums are clamped at 255 because floating-point rounding can pass it by a hair.
				blurredPixels[checked((int)index)].R = Conversions.ToByte(Interaction.IIf(sumR > 255.0, 255, sumR));
				blurredPixels[checked((int)index)].G = Conversions.ToByte(Interaction.IIf(sumG > 255.0, 255, sumG));
				blurredPixels[checked((int)index)].B = Conversions.ToByte(Interaction.IIf(sumB > 255.0, 255, sumB));
				blurredPixels[checked((int)index)].A = Conversions.ToByte(Interaction.IIf(sumA > 255.0, 255, sumA));
				checked
				{
					output[(int)index] = blurredPixels[(int)index].col;
				}
				index = checked(index + 1L);
			}
			Marshal.Copy(output, 0, targetData.Scan0, pixelCount);
			bitmap.UnlockBits(sourceData);
			bmp.UnlockBits(targetData);
			newbmp = (Bitmap)bmp.Clone();
			bitmap.Dispose();
		}

		protected void MakeGaussMatrix()
		{
			// A radius of 0 would give sigma 0 and a division by zero, so 0.1 is used instead.
			double sigma = Radius / 2.0;
			if (sigma == 0.0)
			{
				sigma = 0.1;
			}
			int size = checked(Radius * 2 + 1);
			int position = 0;
			kernelSum = 0;
			gaussMatrix = new int[checked(size * size + 1)];
			checked
			{
				int j;
				for (int i = -Radius; i <= Radius; i++)
				{
					j = -Radius;
					while (j <= Radius)
					{
						// For radius 5, sigma is 2.5, so the centre gets 1000/(2π·6.25) ≈ 25.46,
						// rounded to 25. The corner at i=j=5 scales that by exp(-4) and rounds to
						// 0.
						gaussMatrix[position] = (int)Math.Round(Math.Exp(-(i * i + j * j) / (2.0 * sigma * sigma)) / (2.0 * Math.PI * sigma * sigma) * 1000.0);
						kernelSum += gaussMatrix[position];
						position++;
						j++;
					}
				}
			}
		}
	}
}
