// ホストの文字列テーブルライブラリのスタンドイン: 呼ばれるメンバだけを持ちます。
// Stand-in for the host's string-table library, which can't be had. It loads the table that the
// owner's assembly embeds as "StringTable.txt": the first line names the culture, each further
// line is "id<TAB>text".
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Mileria.GXW3.Resource.StringTable.Managed
{
	/// <summary>
	/// リソース文字列のID
	/// </summary>
	public enum GXW3StringID
	{
	}

	/// <summary>
	/// アセンブリが持つ文字列テーブル
	/// </summary>
	public class StringTable
	{
		/// <summary>文字列テーブルのリソース名</summary>
		private const string ConstResourceName = "StringTable.txt";

		/// <summary>テーブルのカルチャ名</summary>
		private string m_culture = "";

		/// <summary>IDと文字列の組</summary>
		private readonly Dictionary<GXW3StringID, string> m_strings = new Dictionary<GXW3StringID, string>();

		/// <summary>
		/// ownerの型のアセンブリが持つ文字列テーブルを読み込む。
		/// </summary>
		/// <param name="owner">テーブルを持つアセンブリの型のインスタンス</param>
		/// <returns>読み込んだ文字列テーブル</returns>
		public static StringTable CreateStringTable<T>(T owner)
		{
			StringTable table = new StringTable();
			Stream stream = typeof(T).Assembly.GetManifestResourceStream(ConstResourceName);
			using (StreamReader reader = new StreamReader(stream, Encoding.UTF8)) {
				table.m_culture = reader.ReadLine().Trim();
				string line;
				while ((line = reader.ReadLine()) != null) {
					int tab = line.IndexOf('\t');
					table.m_strings[(GXW3StringID)Int32.Parse(line.Substring(0, tab))] = line.Substring(tab + 1);
				}
			}
			return table;
		}

		/// <summary>
		/// IDの文字列を取得する。
		/// </summary>
		public string GetString(GXW3StringID id)
		{
			return m_strings[id];
		}

		/// <summary>
		/// テーブルのカルチャ名を取得する。
		/// </summary>
		public string GetCulture()
		{
			return m_culture;
		}
	}
}
