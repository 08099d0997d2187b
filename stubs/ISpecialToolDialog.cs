// ホストプログラムのスタンドイン: ホストが読み込む特殊ツールダイアログのインターフェースです。
// Stand-in for the host program's interface of the dialogs it loads; the host can't be had.
using System.Collections.Generic;

namespace Mileria.GXW3.WorkWindow.Parameter.IntelliParameterDlg
{
	/// <summary>
	/// ホストが生成し、パラメータを渡して表示するダイアログのインターフェース
	/// </summary>
	public interface ISpecialToolDialog
	{
		/// <summary>
		/// ダイアログ開始時に必要な情報を取り込む初期化処理
		/// </summary>
		/// <param name="szInputDataDic">ダイアログ開始時に得た情報</param>
		/// <returns>処理結果（true:成功、false:失敗）</returns>
		bool Initialize(Dictionary<string, List<string>> szInputDataDic);

		/// <summary>
		/// ダイアログ終了時に必要な情報を取得する
		/// </summary>
		/// <returns>取得した情報</returns>
		Dictionary<string, List<string>> GetOutputData();

		/// <summary>
		/// ダイアログを終了させないといけない場合の終了時の処理
		/// </summary>
		void Terminate();
	}
}
