/*
 * Checks two environment-expanded file paths for existence, and compares the MD5 hash of selected
 * characters of a code in the primary XML config with a hash stored beside it.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using StringResources;
using SuperAssistant.Function;

namespace LicenseChecks
{
	// Token: 0x0200021D RID: 541
	internal class LicenseChecker
	{
		// Token: 0x06000FA3 RID: 4003 RVA: 0x0006F1D1 File Offset: 0x0006D3D1
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CheckPrimaryConfigExists()
		{
			string path = Environment.ExpandEnvironmentVariables(StringTable.Lookup(182));
			return File.Exists(path);
		}

		// Token: 0x06000FA4 RID: 4004 RVA: 0x0006F1D1 File Offset: 0x0006D3D1
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CheckSecondaryConfigExists()
		{
			string path = Environment.ExpandEnvironmentVariables(StringTable.Lookup(2610));
			return File.Exists(path);
		}

		// Token: 0x06000FA5 RID: 4005 RVA: 0x0006F1D1 File Offset: 0x0006D3D1
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool VerifyLicenseHash()
		{
			string code = ReadXmlNodeValue(StringTable.Lookup(2808), StringTable.Lookup(2832));
			string hash = ReadXmlNodeValue(StringTable.Lookup(2808), StringTable.Lookup(2842));
			// Takes 2 chars from index 2, 3 from 5 and 4 from 7, so index 7 is used twice; for
			// example, ABCDEFGHIJK gives CDFGHHIJK. A code shorter than 11 characters throws.
			code = code.Substring(2, 2) + code.Substring(5, 3) + code.Substring(7, 4);
			return Misc.CreateMD5Hash(code) == hash;
		}

		// Token: 0x06000FA6 RID: 4006 RVA: 0x0006F1D1 File Offset: 0x0006D3D1
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsMatchingKeyword(string keyword)
		{
			// Lowercases using the current culture; a null keyword throws.
			return keyword.ToLower() == StringTable.Lookup(2858);
		}

		// Token: 0x06000FA7 RID: 4007 RVA: 0x0006F1D1 File Offset: 0x0006D3D1
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ReadXmlNodeValue(string section, string key)
		{
			string path = Environment.ExpandEnvironmentVariables(StringTable.Lookup(182));
			XmlDocument document = new XmlDocument();
			// A null resolver keeps the load from fetching external resources.
			document.XmlResolver = null;
			document.Load(path);
			// A missing file or node throws rather than returning null.
			return document.SelectSingleNode(StringTable.Lookup(2870) + section + StringTable.Lookup(2904) + key).InnerText;
		}
	}
}
