/*
 * Shows one axis's gear-calculation result, computed as movement amount ÷ pulse count ×
 * magnification, in a small modal dialog. The host first calls Initialize with a dictionary of
 * string lists. Initialize reads the I/O number, unit name, axis number, engineering unit and gear
 * values, parses them into the fields, and returns false after a message box if any value is
 * unusable. When the form loads, InitDialogText builds the labels from those fields and the string
 * table, and InitCalcGear writes the result. If Initialize is never called, the pulse stays 0 and
 * the result shows as NaN.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Mileria.GXW3.WorkWindow.Parameter.CalcGearDialog;


namespace Mileria.GXW3.WorkWindow.Parameter.IntelliParameterDlg
{
	/// <summary>
	/// CalcGearDialog
	/// </summary>
	public class CalcGearDialog : Form, ISpecialToolDialog
	{
		#region COMPONENT_DESIGNER

		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelMove;
		private System.Windows.Forms.GroupBox groupBoxCalcGear;
		private System.Windows.Forms.Label labelPulse;
		private System.Windows.Forms.Button buttonClose;
		/// <summary>
		/// Receives the formatted result from InitCalcGear, centred within its fixed 194-pixel
		/// width.
		/// </summary>
		private System.Windows.Forms.Label labelCalcRearResult;
		private System.Windows.Forms.Label labelEngUnit;
		private System.Windows.Forms.Label labelEqual;
		private System.Windows.Forms.Label labelMagni;
		private System.Windows.Forms.Label labelMultiplication;
		/// <summary>
		/// A 1-pixel-high bordered label that draws the fraction bar between the movement label
		/// above (y 25) and the pulse label below (y 55).
		/// </summary>
		private System.Windows.Forms.Label labelDivision;
		private System.Windows.Forms.Label labelComment1;
		private System.Windows.Forms.Label labelComment2;

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.labelMove = new System.Windows.Forms.Label();
			this.groupBoxCalcGear = new System.Windows.Forms.GroupBox();
			this.labelMagni = new System.Windows.Forms.Label();
			this.labelMultiplication = new System.Windows.Forms.Label();
			this.labelDivision = new System.Windows.Forms.Label();
			this.labelCalcRearResult = new System.Windows.Forms.Label();
			this.labelEngUnit = new System.Windows.Forms.Label();
			this.labelEqual = new System.Windows.Forms.Label();
			this.labelPulse = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			this.labelComment1 = new System.Windows.Forms.Label();
			this.labelComment2 = new System.Windows.Forms.Label();
			this.groupBoxCalcGear.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelMove
			// 
			this.labelMove.AutoSize = true;
			this.labelMove.Location = new System.Drawing.Point(15, 25);
			this.labelMove.Name = "labelMove";
			this.labelMove.Size = new System.Drawing.Size(110, 12);
			this.labelMove.TabIndex = 0;
			this.labelMove.Text = "labelMove";
			// 
			// groupBoxCalcGear
			// 
			this.groupBoxCalcGear.Controls.Add(this.labelMagni);
			this.groupBoxCalcGear.Controls.Add(this.labelMultiplication);
			this.groupBoxCalcGear.Controls.Add(this.labelDivision);
			this.groupBoxCalcGear.Controls.Add(this.labelCalcRearResult);
			this.groupBoxCalcGear.Controls.Add(this.labelEngUnit);
			this.groupBoxCalcGear.Controls.Add(this.labelEqual);
			this.groupBoxCalcGear.Controls.Add(this.labelPulse);
			this.groupBoxCalcGear.Controls.Add(this.labelMove);
			this.groupBoxCalcGear.Location = new System.Drawing.Point(13, 12);
			this.groupBoxCalcGear.Name = "groupBoxCalcGear";
			this.groupBoxCalcGear.Size = new System.Drawing.Size(476, 87);
			this.groupBoxCalcGear.TabIndex = 1;
			this.groupBoxCalcGear.TabStop = false;
			this.groupBoxCalcGear.Text = "groupBoxCalcGear";
			// 
			// labelMagni
			// 
			this.labelMagni.AutoSize = true;
			this.labelMagni.Location = new System.Drawing.Point(213, 40);
			this.labelMagni.Name = "labelMagni";
			this.labelMagni.Size = new System.Drawing.Size(53, 12);
			this.labelMagni.TabIndex = 8;
			this.labelMagni.Text = "labelMagni";
			// 
			// labelMultiplication
			// 
			this.labelMultiplication.AutoSize = true;
			this.labelMultiplication.Location = new System.Drawing.Point(195, 40);
			this.labelMultiplication.Name = "labelMultiplication";
			this.labelMultiplication.Size = new System.Drawing.Size(12, 12);
			this.labelMultiplication.TabIndex = 7;
			this.labelMultiplication.Text = "labelMultiplication";
			// 
			// labelDivision
			// 
			this.labelDivision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelDivision.Location = new System.Drawing.Point(10, 45);
			this.labelDivision.Name = "labelDivision";
			this.labelDivision.Size = new System.Drawing.Size(170, 1);
			this.labelDivision.TabIndex = 6;
			// 
			// labelCalcRearResult
			// 
			this.labelCalcRearResult.Location = new System.Drawing.Point(280, 40);
			this.labelCalcRearResult.Name = "labelCalcRearResult";
			this.labelCalcRearResult.Size = new System.Drawing.Size(194, 12);
			this.labelCalcRearResult.TabIndex = 5;
			this.labelCalcRearResult.Text = "labelCalcRearResult";
			this.labelCalcRearResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelEngUnit
			// 
			this.labelEngUnit.AutoSize = true;
			this.labelEngUnit.Location = new System.Drawing.Point(420, 65);
			this.labelEngUnit.Name = "labelEngUnit";
			this.labelEngUnit.Size = new System.Drawing.Size(40, 12);
			this.labelEngUnit.TabIndex = 4;
			this.labelEngUnit.Text = "labelEngUnit";
			// 
			// labelEqual
			// 
			this.labelEqual.AutoSize = true;
			this.labelEqual.Location = new System.Drawing.Point(270, 40);
			this.labelEqual.Name = "labelEqual";
			this.labelEqual.Size = new System.Drawing.Size(11, 12);
			this.labelEqual.TabIndex = 3;
			this.labelEqual.Text = "labelEqual";
			// 
			// labelPulse
			// 
			this.labelPulse.AutoSize = true;
			this.labelPulse.Location = new System.Drawing.Point(25, 55);
			this.labelPulse.Name = "labelPulse";
			this.labelPulse.Size = new System.Drawing.Size(115, 12);
			this.labelPulse.TabIndex = 1;
			this.labelPulse.Text = "labelPulse";
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonClose.Location = new System.Drawing.Point(210, 148);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(87, 26);
			this.buttonClose.TabIndex = 2;
			this.buttonClose.Text = "buttonClose";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// labelComment1
			// 
			this.labelComment1.AutoEllipsis = true;
			this.labelComment1.AutoSize = true;
			this.labelComment1.Location = new System.Drawing.Point(21, 107);
			this.labelComment1.Name = "labelComment1";
			this.labelComment1.Size = new System.Drawing.Size(238, 12);
			this.labelComment1.TabIndex = 9;
			this.labelComment1.Text = "labelComment1";
			// 
			// labelComment2
			// 
			this.labelComment2.AutoEllipsis = true;
			this.labelComment2.AutoSize = true;
			this.labelComment2.Location = new System.Drawing.Point(21, 123);
			this.labelComment2.Name = "labelComment2";
			this.labelComment2.Size = new System.Drawing.Size(288, 12);
			this.labelComment2.TabIndex = 11;
			this.labelComment2.Text = "labelComment2";
			// 
			// CalcGearDialog
			// 
			this.AcceptButton = this.buttonClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(499, 189);
			this.Controls.Add(this.labelComment2);
			this.Controls.Add(this.labelComment1);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.groupBoxCalcGear);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CalcGearDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "CalcGearDialog";
			this.Load += new System.EventHandler(this.CalcGearDialog_Load);
			this.groupBoxCalcGear.ResumeLayout(false);
			this.groupBoxCalcGear.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
		
		/// <summary>段取計算式結果</summary>
		private string m_calcGearResult = "";	

		/// <summary>ダイアログ表題</summary>
		private string m_dialogTitle = "";

		/// <summary>軸番号</summary>
		private int m_axisNo = 0;

		/// <summary>パルス</summary>
		private int m_pulse = 0;

		/// <summary>移動量</summary>
		private double m_movemt = 0.0;

		/// <summary>倍率</summary>
		private int m_magni = 0;

		/// <summary>工学単位</summary>
		private string m_engUnit = "";

		/// <summary>工学単位エンジニアリング表記情報格納キー群</summary>
		private readonly string[] ConstEngNotation = new string[] { "IN4", "IN5", "IN6", "IN7" };

		/// <summary>工学単位エンジニアリング表記小数点位置情報格納キー群</summary>
		private readonly string[] ConstEngPoint = new string[] { "IN8", "IN9", "IN10", "IN11" };

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public CalcGearDialog()
		{
			// Every control text set here is a placeholder that InitDialogText replaces on Load.
			InitializeComponent();
		}

		/// <summary>
		/// フォームロードイベント発生時処理
		/// </summary>
		/// <param name="sender">イベントを発生したオブジェクトのインスタンス</param>
		/// <param name="e">イベント発生時引数</param>
		private void CalcGearDialog_Load(object sender, EventArgs e)
		{
			// Both steps read only fields filled by Initialize, so they must run after it and
			// before the form is visible.
			InitDialogText();
			InitCalcGear();
		}

		/// <summary>
		/// テキストバインド処理
		/// </summary>
		private void InitDialogText()
		{
			//表題
			this.Text = StringResource.Instance.GetString(StringID.IDS_AXISAXIS) + m_axisNo.ToString() + StringResource.Instance.GetString(StringID.IDS_CALCGEAR);
			// For axis 2, the title is the axis string, then "2", then the calc-gear string, then
			// a space and the I/O-and-unit title from GetParamTitle.
			this.Text = this.Text + " " + m_dialogTitle;
			//工学単位名称
			this.labelEngUnit.Text = "[" + m_engUnit + "]";
			//移動量ラベル
			this.labelMove.Text = StringResource.Instance.GetString(StringID.IDS_CALC_MOVEMT) + "[" + m_engUnit + "]";
			//補足文字群1
			this.labelComment1.Text = StringResource.Instance.GetString(StringID.IDS_CALCCOMMENT1);
			//補足文字群2
			this.labelComment2.Text = StringResource.Instance.GetString(StringID.IDS_CALCCOMMENT2);
			//表題位置枠
			this.groupBoxCalcGear.Text =StringResource.Instance.GetString(StringID.IDS_CALCGEAR_LABEL);
			//倍率ラベル
			this.labelMagni.Text = StringResource.Instance.GetString(StringID.IDS_MAGNI_LABEL);
			//乗算記号ラベル
			this.labelMultiplication.Text = StringResource.Instance.GetString(StringID.IDS_MULTIPLICATION_LABEL);
			//等号ラベル
			this.labelEqual.Text = StringResource.Instance.GetString(StringID.IDS_EQUAL_LABEL);
			//パルスラベル
			this.labelPulse.Text = StringResource.Instance.GetString(StringID.IDS_PULSE_LABEL);
			// 閉じるボタンキャプション
			this.buttonClose.Text = StringResource.Instance.GetString(StringID.IDS_CLOSEBUTTON_LABEL);
		}

		/// <summary>
		/// 段取計算式算出処理
		/// </summary>
		private void InitCalcGear()
		{
			// m_movemt is a double, so the whole expression is floating-point: movement 0.5, pulse
			// 1000 and magnification 2 give 0.001. ToString formats it with the current culture.
			m_calcGearResult = (m_movemt / m_pulse * m_magni).ToString();
			this.labelCalcRearResult.Text = m_calcGearResult;
		}

		/// <summary>
		/// 閉じるボタンクリックイベント発生時処理
		/// </summary>
		/// <param name="sender">イベントを発生したオブジェクトのインスタンス</param>
		/// <param name="e">イベント発生時引数</param>
		private void buttonClose_Click(object sender, EventArgs e)
		{
			// The button also has DialogResult OK and is the AcceptButton, so Enter closes the
			// dialog the same way.
			this.Close();
		}

		#region ISpecialToolDialog メンバ
		/// <summary>
		/// Kファイルダイアログ開始時に必要な情報を取り込む初期化処理
		/// </summary>
		/// <param name="szInputDataDic">Kファイルダイアログ開始時に得た情報</param>
		/// <returns>処理結果（true:成功、false:失敗）</returns>
		public bool Initialize(Dictionary<string, List<string>> szInputDataDic)
		{
			bool ret = true;
			String IoNumber = "";//I/O番号
			String UnitName = "";//ユニット名称
			String AxisNo = "";//軸番号
			String UnitEngUnitEleNum = "";//工学単位
			String EngNotation = "";		// エンジニアリング表記形式
			String EngPoint = "";			// エンジニアリング表記小数点位置
			String UnitCalcGearIF = "";	// インターフェース情報
			String UnitCalcGearEle3 = "";//段取計算(パルス)(指令パルス間移動量なし)
			String UnitCalcGearEle4 = "";//段取計算(単位系移動量)(指令パルス間移動量なし)
			String UnitCalcGearEle5 = "";//段取計算(倍率)(指令パルス間移動量なし)
			// The fields are reset before parsing, so a call that fails partway keeps only the
			// values parsed before the failure, not values from an earlier call.
			m_pulse = 0;
            m_movemt = 0.0;
            m_magni = 0;
			m_axisNo = 0;
			m_dialogTitle = "";
			m_engUnit = "";
			List<String> valueArr = null;
			//I/O番号
			if(szInputDataDic.ContainsKey("IN1")){
				// Only the first element of each list is used; a missing key or an empty list
				// leaves the local as "".
				valueArr = szInputDataDic["IN1"];
				if(0 < valueArr.Count){
					IoNumber = valueArr[0];
				}
			}
			//ユニット名称
			if(szInputDataDic.ContainsKey("IN2")){
				valueArr = szInputDataDic["IN2"];
				if(0 < valueArr.Count){
					UnitName = valueArr[0];
				}
			}
			//軸番号
			if(szInputDataDic.ContainsKey("IN3")){
				valueArr = szInputDataDic["IN3"];
				if(0 < valueArr.Count){
					AxisNo = valueArr[0];
				}
			}
            //工学単位
			if (szInputDataDic.ContainsKey("Axis" + AxisNo + "CalcGearEle1")){
				valueArr = szInputDataDic["Axis" + AxisNo + "CalcGearEle1"];
				if(0 < valueArr.Count){
					UnitEngUnitEleNum = valueArr[0];
				}
			}
            int num = 0;
            // num indexes the two key tables, so it must parse and fall within 0..3. For example,
            // num 2 selects IN6 for the unit notation and IN10 for the decimal position.
            ret = Int32.TryParse(UnitEngUnitEleNum, out num);
            if (!ret)
            {
                MessageBox.Show(StringResource.Instance.GetString(StringID.IDS_CALC_GEAR_FAILED_ERROR), StringResource.Instance.GetString(StringID.IDS_MESSAGEDIALOGTITLE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return(false);
            }
            if( num < 0 || num >= ConstEngNotation.Length )
            {
                MessageBox.Show(StringResource.Instance.GetString(StringID.IDS_CALC_GEAR_FAILED_ERROR), StringResource.Instance.GetString(StringID.IDS_MESSAGEDIALOGTITLE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return(false);
            }
			//工学単位エンジニアリング表記形式
            if( szInputDataDic.ContainsKey( ConstEngNotation[num] ) ){
				valueArr = szInputDataDic[ ConstEngNotation[num] ];
				if(0 < valueArr.Count){
					EngNotation = valueArr[0];
				}
			}
			//工学単位エンジニアリング表記小数点位置
            if( num < ConstEngPoint.Length ){
                if (szInputDataDic.ContainsKey(ConstEngPoint[num])) {
                    valueArr = szInputDataDic[ConstEngPoint[num]];
                    if (0 < valueArr.Count) {
                        EngPoint = valueArr[0];
                    }
                }
            }
            //インターフェース情報
            if (szInputDataDic.ContainsKey("Axis" + AxisNo + "CalcGearEle2")) {
                valueArr = szInputDataDic["Axis" + AxisNo + "CalcGearEle2"];
                if (0 < valueArr.Count) {
                    if ("0" == valueArr[0]) {
	                    UnitCalcGearIF   = "16";
                    }
                    else if ("1" == valueArr[0]) {
	                    UnitCalcGearIF   = "32";
                    }
                }
            }
			//(指令パルス間移動量なし)パルス
            if (szInputDataDic.ContainsKey("Axis" + AxisNo + "CalcGearEle3For" + UnitCalcGearIF)) {
                valueArr = szInputDataDic["Axis" + AxisNo + "CalcGearEle3For" + UnitCalcGearIF];
                if (0 < valueArr.Count) {
                    UnitCalcGearEle3 = valueArr[0];
                }
            }
			//(指令パルス間移動量なし)単位系移動量
            if (szInputDataDic.ContainsKey("Axis" + AxisNo + "CalcGearEle4For" + UnitCalcGearIF)) {
                valueArr = szInputDataDic["Axis" + AxisNo + "CalcGearEle4For" + UnitCalcGearIF];
                if (0 < valueArr.Count) {
                    UnitCalcGearEle4 = valueArr[0];
                }
            }
			//(指令パルス間移動量なし)倍率
            if (szInputDataDic.ContainsKey("Axis" + AxisNo + "CalcGearEle5For" + UnitCalcGearIF)) {
                valueArr = szInputDataDic["Axis" + AxisNo + "CalcGearEle5For" + UnitCalcGearIF];
                if (0 < valueArr.Count) {
                    UnitCalcGearEle5 = valueArr[0];
                }
            }
            // An empty or non-numeric pulse string fails here with the general error.
            ret = Int32.TryParse(UnitCalcGearEle3, out m_pulse);
            if (!ret)
            {
                MessageBox.Show(StringResource.Instance.GetString(StringID.IDS_CALC_GEAR_FAILED_ERROR), StringResource.Instance.GetString(StringID.IDS_MESSAGEDIALOGTITLE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return (false);
            }
            // A zero pulse is rejected with its own message because InitCalcGear divides by it.
            if (0 == m_pulse)
            {
                MessageBox.Show(StringResource.Instance.GetString(StringID.IDS_CALC_GEAR_PULSE_FAILED_ERROR), StringResource.Instance.GetString(StringID.IDS_MESSAGEDIALOGTITLE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return (false);
            }
			// The movement text is an integer scaled by the decimal position EngPoint. A missing
			// EngPoint stays "" and fails inside ChangeMinIncString.
			ret = ChangeMinIncString(EngPoint, UnitCalcGearEle4, out m_movemt);
            if (!ret)
            {
                MessageBox.Show(StringResource.Instance.GetString(StringID.IDS_CALC_GEAR_FAILED_ERROR), StringResource.Instance.GetString(StringID.IDS_MESSAGEDIALOGTITLE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return (false);
            }
            ret = Int32.TryParse(UnitCalcGearEle5, out m_magni);
            if (!ret)
            {
                MessageBox.Show(StringResource.Instance.GetString(StringID.IDS_CALC_GEAR_FAILED_ERROR), StringResource.Instance.GetString(StringID.IDS_MESSAGEDIALOGTITLE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return (false);
            }
            // The axis number is parsed last. Earlier, its unparsed text was only used to build
            // keys.
            ret = Int32.TryParse(AxisNo, out m_axisNo);
            if (!ret)
            {
                MessageBox.Show(StringResource.Instance.GetString(StringID.IDS_CALC_GEAR_FAILED_ERROR), StringResource.Instance.GetString(StringID.IDS_MESSAGEDIALOGTITLE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return (false);
            }
			// The title and unit are assigned only once every check has passed.
			m_dialogTitle = GetParamTitle(IoNumber, UnitName);
			m_engUnit = EngNotation;
			return (true);
		}

		/// <summary>
		/// 文字最小桁数と入力値とが異なる場合の変換処理
		/// </summary>
		/// <param name="szMinInc">パラメータの文字最小桁数</param>
		/// <param name="szItemData">パラメータの入力値</param>
		/// <param name="dResult">変換結果</param>
		/// <returns>処理結果（true:成功、false:失敗）</returns>
		protected bool ChangeMinIncString(String szMinInc, string szItemData, out double dResult) 
		{
			// Converts an integer string to a double scaled by 10 to the power nMinInc, using
			// string edits rather than arithmetic. Both inputs must parse as Int32 first.
			dResult = 0.0;
			int nMinInc = 0;//数値型の最小桁数
            int nItemData = 0;//数値型の入力値
			bool ret = Int32.TryParse(szMinInc, out nMinInc);
			if (!ret) {
				return (false);
			}
            ret = Int32.TryParse(szItemData, out nItemData);
            if (!ret) {
                return (false);
            }
            if (nMinInc < 0) {
                // nDigit counts digits without the sign. nMinus is -1 when there is no sign, so
                // inserts at nMinus + 1 go to position 0.
                int nDigit = szItemData.Length;
                int nMinus = szItemData.IndexOf("-");//-の位置を取得
                if (-1 != nMinus) {//-が見つかったら要素数から1減らす
                    nDigit--;
                }
                // With "12" and -3, the loop pads one zero to make "012", then inserts "0." to
                // make "0.012". With "-12", the result is "-0.012".
                if (-nMinInc >= nDigit) {//小数点以下の桁が多い場合
                    //足りない桁分、0を付ける
                    for (int i = -nMinInc - nDigit, j = 0; j < i; ++j) {
                        szItemData = szItemData.Insert(nMinus + 1, "0");
                    }
                    //小数点を付ける
				    szItemData = szItemData.Insert(nMinus + 1, "0.");
                } else {//整数部の桁が多い場合
                    //小数点を付ける
                    szItemData = szItemData.Insert(szItemData.Length + nMinInc, ".");
                }
            } else {//0以上
                // With a non-negative position, zeros are appended: "15" with 2 becomes "1500".
                for (int i = 0; i < nMinInc; ++i) {
                    szItemData += "0";
                }
            }
            
			// The edited string is parsed with the current culture, which reads "." as the decimal
			// point only in cultures that use it.
			ret = Double.TryParse(szItemData, out dResult);
			if (!ret) {
				return (false);
			}
			return (true);
		}

		/// <summary>
		/// ダイアログの表題を作成する
		/// </summary>
		/// <param name="ioNumber">I/O番号</param>
		/// <param name="unitName">ユニット名称</param>
		/// <returns>表題</returns>
		private string GetParamTitle(String ioNumber, String unitName)
		{
			String title;
			// The I/O number "FFFF" is replaced by the unmounted string; any other value is shown
			// as given.
			if (ioNumber == "FFFF") {
				title = StringResource.Instance.GetString(StringID.IDS_UNMOUNTING) + ":" + unitName + " " + StringResource.Instance.GetString(StringID.IDS_UNITPARAMETER);
			}else{
                title = ioNumber + ":" + unitName + " " + StringResource.Instance.GetString(StringID.IDS_UNITPARAMETER);
			}
			return title;
		}

		/// <summary>
		/// Kファイルダイアログ終了時に必要な情報を取得する
		/// </summary>
		/// <returns>取得した情報</returns>
		public Dictionary<string, List<string>> GetOutputData()
		{
			// The dialog hands nothing back, so each call returns a new empty dictionary.
			return (new Dictionary<string, List<string>>());
		}

		/// <summary>
		/// ダイアログを終了させないといけない場合の終了時の処理
		/// </summary>
		public void Terminate()
		{
		}

		#endregion
	}

} // namespace Mileria.GXW3.WorkWindow.Parameter.IntelliParameterDlg
