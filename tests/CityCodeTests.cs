/*
 * These tests check that Program.CreateForm wires the province box to refill the city box, that
 * CityCode's province and city tables keep names and codes in step with an empty last pair, and
 * that getMidStr.GetMidKey joins the pieces found between two delimiters.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 查找qq
{
    public class CityCodeTests
    {
        [Fact]
        public void ChoosingAProvinceListsItsCitiesInTheWindow()
        {
            using (Form form = Program.CreateForm())
            {
                // The boxes come back in the order CreateForm adds them, so the first is the
                // province box and the second is the city box.
                ComboBox[] boxes = form.Controls.OfType<ComboBox>().ToArray();
                ComboBox priBox = boxes[0], slaBox = boxes[1];
                // Setting SelectedIndex to 0 inside CreateForm already ran ChangeBox, so the city
                // box shows "--" before any choice.
                Assert.Equal("--", slaBox.SelectedItem);

                priBox.SelectedItem = "北京";
                string[] cities = slaBox.Items.Cast<string>().ToArray();
                Assert.Equal(0, slaBox.SelectedIndex);
                Assert.Equal(new[] { "--", "东城", "西城", "崇文" }, cities.Take(4));
                // 19 entries are "--" plus 18 cities.
                Assert.Equal(19, cities.Length);
                Assert.Equal("延庆", cities.Last());

                // Going back to "--" must leave only the placeholder.
                priBox.SelectedItem = "--";
                Assert.Equal(new object[] { "--" }, slaBox.Items.Cast<object>());
            }
        }

        [Fact]
        public void ProvinceTableKeepsNamesAndCodesParallel()
        {
            CityCode.GetCode provinces = new CityCode().getProvince();
            Assert.Equal(provinces.pro.Length, provinces.pro_code.Length);
            Assert.Equal("北京", provinces.pro[1]);
            Assert.Equal(11, provinces.pro_code[1]);
            Assert.Equal(106, provinces.pro_code[System.Array.IndexOf(provinces.pro, "其他")]);
            Assert.Equal("", provinces.pro.Last());
            Assert.Equal(0, provinces.pro_code.Last());
        }

        [Fact]
        public void CityTableParsesEntriesWithAndWithoutSpaceAfterComma()
        {
            CityCode.GetCode cities = new CityCode().GetCity();
            Assert.Equal(1101, cities.pro_code[System.Array.IndexOf(cities.pro, "东城")]);
            Assert.Equal(7108, cities.pro_code[System.Array.IndexOf(cities.pro, "板桥")]);
            Assert.Equal("", cities.pro.Last());
            Assert.Equal(0, cities.pro_code.Last());
        }

        [Fact]
        public void GetMidKeyJoinsPiecesByItsBranches()
        {
            getMidStr getStr = new getMidStr();
            // The start delimiter is escaped here, and the separator follows every piece,
            // including the last.
            Assert.Equal("a|b|", getStr.GetMidKey("x[a]y[b]", @"\[", "]", false, "|"));
            Assert.Equal("ab", getStr.GetMidKey("x<a>y<b>", "<", ">", false, ""));
            // With true, the delimiters stay around each piece.
            Assert.Equal("<a><b>", getStr.GetMidKey("x<a>y<b>", "<", ">", true, ""));
            // With empty delimiters, the input comes back unchanged.
            Assert.Equal("x[a]", getStr.GetMidKey("x[a]", "", "", false, "|"));
            // Of the three brackets, only the piece "c" is returned.
            Assert.Equal("c|", getStr.GetMidKey("[a[]b[c]", @"\[", "]", false, "|"));
        }
    }
}
