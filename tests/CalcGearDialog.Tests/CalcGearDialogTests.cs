/*
 * Drives the gear-setup dialog the way a host would. Unit builds the input dictionary from a
 * 16-bit base set plus per-test changes. ShowAndClose calls Initialize and then ShowDialog, reads
 * the title and two labels once the form is shown, then presses the close button.
 * InitializeWithMessage instead catches the message box that a failing Initialize raises, by
 * polling the open forms from a timer. Test parallelism is turned off for the whole assembly so
 * that only one form is open at a time.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Mileria.GXW3.WorkWindow.Parameter.IntelliParameterDlg;
using Xunit;

// フォームを開くテストは一つずつ実行する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mileria.GXW3.WorkWindow.Parameter.CalcGearDialog.Tests
{
	/// <summary>
	/// ホストと同じ手順(Initialize、ShowDialog)で段取計算ダイアログを動かすテスト
	/// </summary>
	public class CalcGearDialogTests
	{
		/// <summary>16ビットユニット軸1の入力情報(KEY=VALUE)</summary>
		private static readonly string[] ConstUnit16 = new string[] {
			"IN1=0010", "IN2=UNIT", "IN3=1", "Axis1CalcGearEle1=0", "IN4=mm", "IN8=-3", "Axis1CalcGearEle2=0",
			"Axis1CalcGearEle3For16=4000", "Axis1CalcGearEle4For16=10000", "Axis1CalcGearEle5For16=1" };

		/// <summary>
		/// Runs once before any test in this class, so the setting is in place before the first
		/// form opens.
		/// </summary>
		static CalcGearDialogTests()
		{
			// イベント処理中の例外をエラーダイアログにせず、テストへ返す
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
		}

		/// <summary>
		/// 16ビットユニットの入力情報に変更を加えたものを作る。値が空の変更はそのキーを取り除く。
		/// </summary>
		private static Dictionary<string, List<string>> Unit(params string[] changes)
		{
			// The base pairs come first and the changes last, so a change overrides a base key or,
			// with an empty value, removes it. For example, "IN8=" splits into "IN8" and "" and
			// drops IN8.
			Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();
			List<string> pairs = new List<string>(ConstUnit16);
			pairs.AddRange(changes);
			foreach (string pair in pairs) {
				string[] keyValue = pair.Split('=');
				if (keyValue[1] == "") {
					dic.Remove(keyValue[0]);
				} else {
					dic[keyValue[0]] = new List<string> { keyValue[1] };
				}
			}
			return dic;
		}

		/// <summary>
		/// Initializeの後ShowDialogで表示し、表題とラベルを読んでから閉じるボタンを押す。
		/// </summary>
		private static Dictionary<string, string> ShowAndClose(Dictionary<string, List<string>> dic, out DialogResult result)
		{
			Dictionary<string, string> texts = new Dictionary<string, string>();
			using (IntelliParameterDlg.CalcGearDialog dialog = new IntelliParameterDlg.CalcGearDialog()) {
				Assert.True(dialog.Initialize(dic));
				// The handler fires after the form is visible, so the control texts have been
				// filled in. Clicking close inside it ends the modal loop, and ShowDialog then
				// returns.
				dialog.Shown += (sender, e) => {
					texts["Title"] = dialog.Text;
					foreach (string name in new string[] { "labelEngUnit", "labelCalcRearResult" }) {
						texts[name] = dialog.Controls.Find(name, true)[0].Text;
					}
					((Button)dialog.Controls.Find("buttonClose", true)[0]).PerformClick();
				};
				result = dialog.ShowDialog();
				// Terminate is called after ShowDialog returns, matching the order the host uses.
				dialog.Terminate();
			}
			return texts;
		}

		/// <summary>
		/// Initializeを呼び、表示されたメッセージボックスの表題と本文を読んで閉じる。
		/// </summary>
		private static bool InitializeWithMessage(Dictionary<string, List<string>> dic, out string caption, out string message)
		{
			string shownCaption = null;
			string shownMessage = null;
			bool ret;
			using (IntelliParameterDlg.CalcGearDialog dialog = new IntelliParameterDlg.CalcGearDialog())
			using (Timer timer = new Timer { Interval = 100 }) {
				timer.Tick += (sender, e) => {
					foreach (Form form in Application.OpenForms) {
						// Mono のメッセージボックスは本文を msgbox_text に持つフォーム
						FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
						if (text != null) {
							shownCaption = form.Text;
							shownMessage = (string)text.GetValue(form);
							form.Close();
							// Only the first message box found is read and closed. Closing it lets
							// Initialize continue and return.
							return;
						}
					}
				};
				timer.Start();
				ret = dialog.Initialize(dic);
			}
			// The out values are copied only after both the dialog and the timer have been
			// disposed.
			caption = shownCaption;
			message = shownMessage;
			return ret;
		}

		[Fact]
		public void ShowsTheSetupCalculationOfA16BitUnitAndClosesWithOk()
		{
			DialogResult result;
			Dictionary<string, string> texts = ShowAndClose(Unit(), out result);

			Assert.Equal("軸1段取計算 0010:UNIT ユニットパラメータ", texts["Title"]);
			Assert.Equal("[mm]", texts["labelEngUnit"]);
			// The base set has 4000, 10000 and decimal position -3. The expected 0.0025 equals
			// 10000 / 4000 = 2.5 shifted three places left.
			Assert.Equal("0.0025", texts["labelCalcRearResult"]);
			Assert.Equal(DialogResult.OK, result);
		}

		[Fact]
		public void Interface1ReadsThe32BitKeys()
		{
			DialogResult result;
			Dictionary<string, string> texts = ShowAndClose(Unit("Axis1CalcGearEle2=1", "Axis1CalcGearEle3For16=",
				"Axis1CalcGearEle3For32=2", "Axis1CalcGearEle4For32=10000", "Axis1CalcGearEle5For32=3"), out result);

			// The 16-bit keys are removed, so this result can come only from the For32 keys.
			Assert.Equal("15", texts["labelCalcRearResult"]);
		}

		[Theory]
		[InlineData("-3", "12345", "12.345")]
		[InlineData("-3", "12", "0.012")]
		[InlineData("-2", "-5", "-0.05")]
		[InlineData("2", "15", "1500")]
		public void ShiftsTheTravelByTheDecimalPosition(string point, string travel, string expected)
		{
			DialogResult result;
			// Setting the pulse to 1 makes the label show the travel shifted by the decimal
			// position, for example 12345 with -3 gives 12.345.
			Dictionary<string, string> texts = ShowAndClose(Unit("IN8=" + point, "Axis1CalcGearEle4For16=" + travel,
				"Axis1CalcGearEle3For16=1"), out result);

			Assert.Equal(expected, texts["labelCalcRearResult"]);
		}

		[Fact]
		public void IoNumberFFFFIsShownAsUnmounted()
		{
			DialogResult result;
			// Only the first segment of the title changes, from 0010 to 未実装.
			Dictionary<string, string> texts = ShowAndClose(Unit("IN1=FFFF"), out result);

			Assert.Equal("軸1段取計算 未実装:UNIT ユニットパラメータ", texts["Title"]);
		}

		[Fact]
		public void PulseZeroShowsThePulseMessage()
		{
			string caption;
			string message;
			Assert.False(InitializeWithMessage(Unit("Axis1CalcGearEle3For16=0"), out caption, out message));

			Assert.Equal("エラー", caption);
			Assert.Equal("エラー... パルスパラメータを変更してください。", message);
		}

		[Theory]
		[InlineData("Axis1CalcGearEle1=x")]
		[InlineData("Axis1CalcGearEle1=4")]
		[InlineData("Axis1CalcGearEle1=-1")]
		[InlineData("IN8=")]
		[InlineData("Axis1CalcGearEle3For16=")]
		[InlineData("Axis1CalcGearEle5For16=")]
		public void UnreadableParametersShowTheFailureMessage(string change)
		{
			string caption;
			string message;
			Assert.False(InitializeWithMessage(Unit(change), out caption, out message));

			Assert.Equal("エラー", caption);
			Assert.Equal("エラー... 治具段取りパラメータを取得できませんでした。", message);
		}

		[Fact]
		public void CodePageIsTheStringTableCulturesAnsiCodePage()
		{
			// 932 is the Windows ANSI code page expected for the culture named in the string
			// table.
			Assert.Equal(932, StringResource.Instance.GetCodePage());
		}
	}
}
