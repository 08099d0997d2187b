using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3.WorkWindow.Parameter.CalcGearDialog
{
	#region StringID
	/// <summary>
	/// 段取計算ダイアログで使用するリソース文字列の名称と値の組を提供するクラスです。
	/// </summary>
	internal class StringID
	{
		/// <summary>
		/// 軸
		/// </summary>
		public const GXW3StringID IDS_AXISAXIS = (GXW3StringID)10000;

		/// <summary>
		/// 段取計算
		/// </summary>
		public const GXW3StringID IDS_CALCGEAR = (GXW3StringID)10001;

		/// <summary>
		/// 未実装
		/// </summary>
		public const GXW3StringID IDS_UNMOUNTING = (GXW3StringID)10002;

		/// <summary>
		/// CalcGearDialog ダイアログ
		/// </summary>
		public const GXW3StringID IDS_CALCGEAR_LABEL = (GXW3StringID)10003;

		/// <summary>
		/// 移動量 
		/// </summary>
		public const GXW3StringID IDS_CALC_MOVEMT = (GXW3StringID)10004;

		/// <summary>
		/// パルスラベル 
		/// </summary>
		public const GXW3StringID IDS_PULSE_LABEL = (GXW3StringID)10005;

		/// <summary>
		/// 倍率
		/// </summary>
		public const GXW3StringID IDS_MAGNI_LABEL = (GXW3StringID)10007;

		/// <summary>
		/// =
		/// </summary>
		public const GXW3StringID IDS_EQUAL_LABEL = (GXW3StringID)10008;

		/// <summary>
		/// ユニットパラメータ 
		/// </summary>
		public const GXW3StringID IDS_UNITPARAMETER = (GXW3StringID)10009;

		/// <summary>
		/// 補足文字群1
		/// </summary>
		public const GXW3StringID IDS_CALCCOMMENT1 = (GXW3StringID)10010;

		/// <summary>
		/// 補足文字群2
		/// </summary>
		public const GXW3StringID IDS_CALCCOMMENT2 = (GXW3StringID)10011;

		/// <summary>
		/// 閉じるボタンキャプション
		/// </summary>
		public const GXW3StringID IDS_CLOSEBUTTON_LABEL = (GXW3StringID)10012;

		//Message Dialog 用 
		/// <summary>
		/// エラー
		/// </summary>
		public const GXW3StringID IDS_MESSAGEDIALOGTITLE = (GXW3StringID)20000;

		/// <summary>
		/// エラー... パルスパラメータを変更してください。
		/// </summary>
		public const GXW3StringID IDS_CALC_GEAR_PULSE_FAILED_ERROR = (GXW3StringID)20001;

		/// <summary>
		/// エラー... 治具段取りパラメータを取得できませんでした。
		/// </summary>
		public const GXW3StringID IDS_CALC_GEAR_FAILED_ERROR = (GXW3StringID)20002;
		
        /// <summary>
        /// ×
        /// </summary>
        public const GXW3StringID IDS_MULTIPLICATION_LABEL = (GXW3StringID)100006;	
	}
	#endregion
}
