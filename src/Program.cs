/*
 * Starts the program: a window with the province dropdown and the city dropdown that
 * CityCode.ChangeBox fills from it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace 查找qq
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(CreateForm());
        }

        /// <summary>
        /// priBox lists getProvince().pro in its order, without the final empty entry that the
        /// trailing separator makes. Choosing a province refills slaBox through ChangeBox, and
        /// "--" is selected at start.
        /// </summary>
        public static Form CreateForm()
        {
            CityCode cityCode = new CityCode();
            ComboBox priBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            ComboBox slaBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = priBox.Right + 10 };
            string[] provinces = cityCode.getProvince().pro;
            priBox.Items.AddRange(provinces.Take(provinces.Length - 1).ToArray());
            priBox.SelectedIndexChanged += (sender, e) => cityCode.ChangeBox(priBox, slaBox);
            priBox.SelectedIndex = 0;
            Form form = new Form();
            form.Controls.Add(priBox);
            form.Controls.Add(slaBox);
            return form;
        }
    }
}
