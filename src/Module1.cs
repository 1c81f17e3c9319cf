using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
using 双层PDFmaker.My;

namespace 双层PDFmaker
{
	[StandardModule]
	internal static class Module1
	{
		/// <summary>
		/// The INI file that every form reads and writes, in the working folder.
		/// </summary>
		public static string inifile = Path.Combine(Environment.CurrentDirectory, "set.ini");

		/// <summary>
		/// ProgId of the word processor that turns Word documents into PDFs; the about window
		/// switches it to WPS.
		/// </summary>
		public static string DOCapplication = "Word.Application";

		/// <summary>
		/// Set when a PDF run ends; Form3's timer closes the progress window when it sees it.
		/// </summary>
		public static bool finishflag;

		public static long pcMemoryB = checked((long)new ComputerInfo().TotalPhysicalMemory);

		public static void WriteStrINI(string Section, string Key, string Value, string FileName)
		{
			List<string> lines = File.Exists(FileName) ? new List<string>(File.ReadAllLines(FileName)) : new List<string>();
			int insertAt;
			int index = FindINIKey(lines, Section, Key, out insertAt);
			if (index >= 0)
			{
				lines[index] = Key + "=" + Value;
			}
			else
			{
				if (insertAt < 0)
				{
					lines.Add("[" + Section + "]");
					insertAt = lines.Count;
				}
				lines.Insert(insertAt, Key + "=" + Value);
			}
			File.WriteAllLines(FileName, lines);
		}

		public static string GetStrFromINI(string Section, string Key, string DefaultValue, string FileName)
		{
			if (!File.Exists(FileName))
			{
				return DefaultValue;
			}
			List<string> lines = new List<string>(File.ReadAllLines(FileName));
			int insertAt;
			int index = FindINIKey(lines, Section, Key, out insertAt);
			if (index < 0)
			{
				return DefaultValue;
			}
			return Strings.Trim(Strings.Mid(lines[index], Strings.InStr(lines[index], "=") + 1));
		}

		/// <summary>
		/// Returns the line of Key inside [Section], or -1. insertAt is the line after the last
		/// entry of the section, or -1 when the section is missing. Names compare without case,
		/// as the Windows profile functions do.
		/// </summary>
		private static int FindINIKey(List<string> lines, string Section, string Key, out int insertAt)
		{
			insertAt = -1;
			bool inSection = false;
			checked
			{
				for (int i = 0; i < lines.Count; i++)
				{
					string line = Strings.Trim(lines[i]);
					if (Strings.Left(line, 1) == "[" && Strings.Right(line, 1) == "]")
					{
						if (inSection)
						{
							break;
						}
						inSection = Operators.CompareString(Strings.Trim(Strings.Mid(line, 2, line.Length - 2)), Section, TextCompare: true) == 0;
						if (inSection)
						{
							insertAt = i + 1;
						}
					}
					else if (inSection && Operators.CompareString(line, "", TextCompare: false) != 0)
					{
						insertAt = i + 1;
						if (Strings.InStr(line, "=") > 0 && Operators.CompareString(Strings.Trim(Strings.Left(line, Strings.InStr(line, "=") - 1)), Key, TextCompare: true) == 0)
						{
							return i;
						}
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// Adds the full path of every file under strDirect, in all subfolders, whose extension
		/// contains ext ("doc" takes .doc and .docx) to Form2's ListBox5.
		/// </summary>
		public static void GetAllFiles(string strDirect, string ext)
		{
			foreach (string text in Directory.GetFiles(strDirect))
			{
				if (Strings.InStr(Strings.LCase(Path.GetExtension(text)), Strings.LCase(ext), CompareMethod.Binary) > 0)
				{
					MyProject.Forms.Form2.ListBox5.Items.Add(text);
				}
			}
			foreach (string directory in Directory.GetDirectories(strDirect))
			{
				GetAllFiles(directory, ext);
			}
		}

		/// <summary>
		/// DES with the 8-character key and IV; the result is Base64.
		/// </summary>
		public static string EncryptDes(string SourceStr, string myKey, string myIV)
		{
			using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
			{
				des.Key = Encoding.ASCII.GetBytes(myKey);
				des.IV = Encoding.ASCII.GetBytes(myIV);
				byte[] bytes = Encoding.UTF8.GetBytes(SourceStr);
				using (MemoryStream memoryStream = new MemoryStream())
				{
					using (CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateEncryptor(), CryptoStreamMode.Write))
					{
						cryptoStream.Write(bytes, 0, bytes.Length);
						cryptoStream.FlushFinalBlock();
						return Convert.ToBase64String(memoryStream.ToArray());
					}
				}
			}
		}
	}
}
