// ホストプログラムの役をする例: 引数 KEY=VALUE をパラメータとして CalcGearDialog を開きます。
// This example plays the host program's part, which can't be had: it hands the dialog one unit's
// parameters, shows it, reads its output and terminates it, as the host does.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Mileria.GXW3.WorkWindow.Parameter.IntelliParameterDlg
{
	/// <summary>
	/// 段取計算ダイアログを開くホスト役
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			// 引数 KEY=VALUE をホストが渡す入力情報にする
			Dictionary<string, List<string>> inputDataDic = new Dictionary<string, List<string>>();
			foreach (string arg in args) {
				int equal = arg.IndexOf('=');
				inputDataDic[arg.Substring(0, equal)] = new List<string> { arg.Substring(equal + 1) };
			}
			CalcGearDialog dialog = new CalcGearDialog();
			if (dialog.Initialize(inputDataDic)) {
				dialog.ShowDialog();
			}
			foreach (KeyValuePair<string, List<string>> pair in dialog.GetOutputData()) {
				Console.WriteLine(pair.Key + "=" + String.Join(",", pair.Value));
			}
			dialog.Terminate();
		}
	}
}
