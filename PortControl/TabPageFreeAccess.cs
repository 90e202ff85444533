/*
 * A control of eight rows, each with an address box and a value box in hex plus Read and Write
 * buttons that call the port singleton's GetIntValue and SetIntValue. Each button's Tag holds its
 * row index, so one handler per action serves all rows. The row texts can be saved to and restored
 * from an XML file under the common application data folder: saving overwrites the file, and
 * loading leaves the boxes untouched when the file can't be read.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PortControl
{
	/// <summary>
	/// The Free Access entries, persisted to FreeRegParameter.xml with XmlSerializer like
	/// PortParameter.
	/// </summary>
	public class FreeRegParameter
	{
		/// <summary>
		/// Parallel arrays with one entry per row, the same index in both.
		/// </summary>
		public string[] strAddress;
		public string[] strValue;
	}

	/// <summary>
	/// Free register access: each row reads or writes one register, address and value in hex.
	/// </summary>
	public class TabPageFreeAccess : UserControl
	{
		private const int ROW_COUNT = 8;

		private TextBox[] tbAddress = new TextBox[ROW_COUNT];
		private TextBox[] tbValue = new TextBox[ROW_COUNT];

		public TabPageFreeAccess()
		{
			Label label1 = new Label();
			label1.Location = new Point(16, 8);
			label1.Size = new Size(90, 16);
			label1.Text = "Address (hex)";
			Label label2 = new Label();
			label2.Location = new Point(112, 8);
			label2.Size = new Size(90, 16);
			label2.Text = "Value (hex)";
			Controls.Add(label1);
			Controls.Add(label2);

			for (int i = 0; i < ROW_COUNT; i++)
			{
				// Rows are 28 pixels apart, e.g. row 3 at y=112; its buttons sit 2 pixels higher.
				int y = 28 + i * 28;

				tbAddress[i] = new TextBox();
				tbAddress[i].Name = "tbAddress" + i;
				tbAddress[i].Location = new Point(16, y);
				tbAddress[i].Size = new Size(90, 19);

				tbValue[i] = new TextBox();
				tbValue[i].Name = "tbValue" + i;
				tbValue[i].Location = new Point(112, y);
				tbValue[i].Size = new Size(90, 19);

				Controls.Add(tbAddress[i]);
				Controls.Add(tbValue[i]);
				AddRowButton("Read", i, 208, new EventHandler(btnRead_Click));
				AddRowButton("Write", i, 264, new EventHandler(btnWrite_Click));
			}
			// With eight rows the height is 32 + 224 = 256.
			Size = new Size(330, 32 + ROW_COUNT * 28);
		}

		private void AddRowButton(string text, int row, int x, EventHandler click)
		{
			Button btn = new Button();
			btn.Name = "btn" + text + row;
			btn.Location = new Point(x, 26 + row * 28);
			btn.Size = new Size(50, 23);
			btn.Text = text;
			btn.Tag = row;
			btn.Click += click;
			Controls.Add(btn);
		}

		private void btnRead_Click(object sender, EventArgs e)
		{
			// The row index was stored in Tag by AddRowButton.
			int i = (int)((Button)sender).Tag;
			try
			{
				int iValue = 0;
				// Hex text like "3F8" parses to 1016; empty or invalid text throws and the empty
				// catch drops it, so nothing is read. The box is updated only on SUCCESS, shown as
				// upper-case hex without a prefix, e.g. 255 as "FF".
				if (ClassPortControl.Instance.GetIntValue(ref iValue, Convert.ToInt32(tbAddress[i].Text, 16)) == ErrorCode.SUCCESS)
					tbValue[i].Text = string.Format("{0:X}", iValue);
			}
			catch
			{
			}
		}

		private void btnWrite_Click(object sender, EventArgs e)
		{
			int i = (int)((Button)sender).Tag;
			try
			{
				// Both boxes are parsed before the call, so invalid text in either means no write;
				// the value is the first argument, the address the second.
				ClassPortControl.Instance.SetIntValue(Convert.ToInt32(tbValue[i].Text, 16), Convert.ToInt32(tbAddress[i].Text, 16));
			}
			catch
			{
			}
		}

		private static string FilePath
		{
			get { return Application.CommonAppDataPath + @"\FreeRegParameter.xml"; }
		}

		//入力内容を保存
		public void FreeRegParameter_Save()
		{
			FreeRegParameter param = new FreeRegParameter();
			param.strAddress = new string[ROW_COUNT];
			param.strValue = new string[ROW_COUNT];
			for (int i = 0; i < ROW_COUNT; i++)
			{
				param.strAddress[i] = tbAddress[i].Text;
				param.strValue[i] = tbValue[i].Text;
			}

			XmlSerializer serializer = new XmlSerializer(typeof(FreeRegParameter));
			// FileMode.Create replaces an existing file; exceptions here are not caught and reach
			// the caller.
			using (FileStream str = new FileStream(FilePath, FileMode.Create))
			{
				serializer.Serialize(str, param);
			}
		}

		//保存した入力内容を読み込み
		public void FreeRegParameter_Load()
		{
			FreeRegParameter param;
			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(FreeRegParameter));
				using (FileStream str = new FileStream(FilePath, FileMode.Open))
				{
					param = (FreeRegParameter)serializer.Deserialize(str);
				}
			}
			catch
			{
				//無ければ空のまま
				return;
			}

			// Rows beyond the number of saved entries keep their current text.
			for (int i = 0; i < ROW_COUNT && i < param.strAddress.Length; i++)
			{
				tbAddress[i].Text = param.strAddress[i];
				tbValue[i].Text = param.strValue[i];
			}
		}
	}
}
