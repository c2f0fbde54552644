/*
 * Fills a secondary region dropdown from the province chosen in a primary one. Two embedded text
 * tables, one of provinces and countries and one of cities, are parsed through getMidStr into
 * GetCode pairs of parallel name and code arrays. A city's code is its province's code times 100
 * plus a two-digit suffix, and ChangeBox relies on that to select cities by numeric range. Both
 * tables are re-parsed on every call, so nothing is cached between selections.
 */
using System;
using System.Windows.Forms;

namespace 查找qq
{
    class CityCode
    {

        /// <summary>
        /// priBox is expected to list exactly getProvince().pro, in that order, because its
        /// SelectedIndex is used directly as an index into that array.
        /// </summary>
        public void ChangeBox(ComboBox priBox, ComboBox slaBox)
        {
            GetCode cities = GetCity();
            // The "--" placeholder is checked by its displayed text, before any code lookup.
            string tempName = priBox.SelectedItem.ToString();
            int tempCode;
            slaBox.Items.Clear();
            if (tempName == "--")
            {
                // The secondary box gets a single "--" entry, so it still has a selectable first
                // item.
                slaBox.Items.Add("--");
                slaBox.SelectedIndex = 0;
                return;
            }
            else
            {

                // Maps the dropdown position to the province code. For example, index 1 is 北京 and
                // gives 11.
                tempCode = getProvince().pro_code[priBox.SelectedIndex];
                // The range 1..106 covers every code in the province table. Code 0 ("--") was
                // already handled by the text check above.
                if (tempCode <= 106 && tempCode > 0)
                {
                    tempCode = tempCode * 100;
                    // For 北京, 11 becomes the range 1100..1199. For 印度, 100 becomes 10000..10099.
                    int rangeEnd = tempCode + 99;
                    for (int j = 0; j < cities.pro.Length; j++)
                    {
                        // The scan walks the whole city table and keeps entries in its original
                        // order. Each province's "--" entry (code NN00) comes first, so that entry
                        // is what gets preselected.
                        if (tempCode <= cities.pro_code[j] && cities.pro_code[j] <= rangeEnd)
                        {
                            slaBox.Items.Add(cities.pro[j]);
                        }
                    }
                }
                // Every province and country in the table has at least its own "--" city entry, so
                // the list is not empty here.
                slaBox.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Returns names and codes in parallel arrays, with the names in the order the primary
        /// dropdown is expected to show them.
        /// </summary>
        public GetCode getProvince()
        {
            GetCode theStruct = new GetCode();
            string temp = "[--, 0], [北京, 11], [天津, 12], [河北, 13], [山西, 14], [内蒙古, 15], [辽宁, 21], [吉林, 22], [黑龙江, 23], [上海, 31], [江苏, 32], [浙江, 33], [安徽, 34], [福建, 35], [江西, 36], [山东, 37], [河南, 41], [湖北, 42], [湖南, 43], [广东, 44], [广西, 45], [海南, 46], [重庆, 50], [四川, 51], [贵州, 52], [云南, 53], [西藏, 54], [陕西, 61], [甘肃, 62], [青海, 63], [宁夏, 64], [新疆, 65], [台湾, 71], [香港, 81], [澳门, 82], [美国, 83], [日本, 84], [英国, 85], [法国, 86], [德国, 87], [加拿大, 88], [俄罗斯, 89], [澳大利亚, 90], [新西兰, 91], [意大利, 92], [韩国, 93], [比利时, 94], [瑞士, 95], [新加坡, 96], [墨西哥, 97], [荷兰, 98], [巴西, 99], [印度, 100], [爱尔兰, 101], [马来西亚, 102], [丹麦, 103], [南非, 104], [西班牙, 105], [其他, 106]";
            // Produces "--, 0|北京, 11|…|其他, 106|". The trailing separator makes Split yield one
            // final empty entry, whose code stays 0 because it has no comma.
            string tempPro = getStr.GetMidKey(temp, @"\[", "]", false, "|");
            string[] tempProvince = tempPro.Split('|');
            int[] tempProvinceCode = new int[tempProvince.Length];
            for (int i = 0; i < tempProvince.Length; i++)
            {
                // Each entry is "name, code". The text after the comma still has a leading space,
                // which Convert.ToInt32 accepts.
                int comma = tempProvince[i].IndexOf(",");
                if (comma != -1)
                {
                    tempProvinceCode[i] = Convert.ToInt32(tempProvince[i].Substring(comma + 1));
                    // The name is cut at the comma only after the code has been read from the same
                    // string.
                    tempProvince[i] = tempProvince[i].Substring(0, comma);
                }
            }
            theStruct.pro = tempProvince;
            theStruct.pro_code = tempProvinceCode;
            return theStruct;
        }

        /// <summary>
        /// Uses the same parsing as getProvince, on the city table, and returns every city of every
        /// region as one flat list.
        /// </summary>
        public GetCode GetCity()
        {
            // Region labels such as "北京: " sit outside the brackets. GetMidKey keeps only the text
            // before each "]", so the labels never reach the result. Entries written without a
            // space after the comma, like "[板桥,7108]", parse the same way.
            string temp = "--: [--, 0],北京: [--, 1100], [东城, 1101], [西城, 1102], [崇文, 1103], [宣武, 1104], [朝阳, 1105], [丰台, 1106], [石景山, 1107], [海淀, 1108], [门头沟, 1109], [房山, 1111], [通州, 1112], [顺义, 1113], [昌平, 1121], [大兴, 1124], [平谷, 1126], [怀柔, 1127], [密云, 1128], [延庆, 1129],天津: [--, 1200], [和平, 1201], [河东, 1202], [河西, 1203], [南开, 1204], [河北, 1205], [红桥, 1206], [塘沽, 1207], [汉沽, 1208], [大港, 1209], [东丽, 1210], [西青, 1211], [津南, 1212], [北辰, 1213], [宁河, 1221], [武清, 1222], [静海, 1223], [宝坻, 1224], [蓟县, 1225],河北: [--, 1300], [石家庄, 1301], [唐山, 1302], [秦皇岛, 1303], [邯郸, 1304], [邢台, 1305], [保定, 1306], [张家口, 1307], [承德, 1308], [沧州, 1309], [廊坊, 1310], [衡水, 1311], 山西: [--, 1400], [太原, 1401], [大同, 1402], [阳泉, 1403], [长治, 1404], [晋城, 1405], [朔州, 1406], [晋中, 1407], [运城, 1408], [忻州, 1409], [临汾, 1410], [吕梁, 1411],内蒙古: [--, 1500], [呼和浩特, 1501], [包头, 1502], [乌海, 1503], [赤峰, 1504], [通辽, 1505], [鄂尔多斯, 1506], [呼伦贝尔, 1507], [巴彦淖尔, 1508], [乌兰察布, 1509], [兴安, 1522], [锡林郭勒, 1525], [阿拉善, 1529],辽宁: [--, 2100], [沈阳, 2101], [大连, 2102], [鞍山, 2103], [抚顺, 2104], [本溪, 2105], [丹东, 2106], [锦州, 2107], [营口, 2108], [阜新, 2109], [辽阳, 2110], [盘锦, 2111], [铁岭, 2112], [朝阳, 2113], [葫芦岛, 2114],吉林: [--, 2200], [长春, 2201], [吉林, 2202], [四平, 2203], [辽源, 2204], [通化, 2205], [白山, 2206], [松原, 2207], [白城, 2208], [延边, 2224],黑龙江: [--, 2300], [哈尔滨, 2301], [齐齐哈尔, 2302], [鸡西, 2303], [鹤岗, 2304], [双鸭山, 2305], [大庆, 2306], [伊春, 2307], [佳木斯, 2308], [七台河, 2309], [牡丹江, 2310], [黑河, 2311], [绥化, 2312], [大兴安岭, 2327],上海: [--, 3100], [黄浦, 3101], [卢湾, 3103], [徐汇, 3104], [长宁, 3105], [静安, 3106], [普陀, 3107], [闸北, 3108], [虹口, 3109], [杨浦, 3110], [闵行, 3112], [宝山, 3113], [嘉定, 3114], [浦东新区, 3115], [金山, 3116], [松江, 3117], [南汇, 3125], [奉贤, 3126], [青浦, 3129], [崇明县, 3130],江苏: [--, 3200], [南京, 3201], [无锡, 3202], [徐州, 3203], [常州, 3204], [苏州, 3205], [南通, 3206], [连云港, 3207], [淮安, 3208], [盐城, 3209], [扬州, 3210], [镇江, 3211], [泰州, 3212], [宿迁, 3213],浙江: [--, 3300], [杭州, 3301], [宁波, 3302], [温州, 3303], [嘉兴, 3304], [湖州, 3305], [绍兴, 3306], [金华, 3307], [衢州, 3308], [舟山, 3309], [台州, 3310], [丽水, 3311],安徽: [--, 3400], [合肥, 3401], [芜湖, 3402], [蚌埠, 3403], [淮南, 3404], [马鞍山, 3405], [淮北, 3406], [铜陵, 3407], [安庆, 3408], [黄山, 3410], [滁州, 3411], [阜阳, 3412], [宿州, 3413], [巢湖, 3414], [六安, 3415], [亳州, 3416], [池州, 3417], [宣城, 3418],福建: [--, 3500], [福州, 3501], [厦门, 3502], [莆田, 3503], [三明, 3504], [泉州, 3505], [漳州, 3506], [南平, 3507], [龙岩, 3508], [宁德, 3509],江西: [--, 3600], [南昌, 3601], [景德镇, 3602], [萍乡, 3603], [九江, 3604], [新余, 3605], [鹰潭, 3606], [赣州, 3607], [吉安, 3608], [宜春, 3609], [抚州, 3610], [上饶, 3611],山东: [--, 3700], [济南, 3701], [青岛, 3702], [淄博, 3703], [枣庄, 3704], [东营, 3705], [烟台, 3706], [潍坊, 3707], [济宁, 3708], [泰安, 3709], [威海, 3710], [日照, 3711], [莱芜, 3712], [临沂, 3713], [德州, 3714], [聊城, 3715], [滨州, 3716], [菏泽, 3717],河南: [--, 4100], [郑州, 4101], [开封, 4102], [洛阳, 4103], [平顶山, 4104], [安阳, 4105], [鹤壁, 4106], [新乡, 4107], [焦作, 4108], [濮阳, 4109], [许昌, 4110], [漯河, 4111], [三门峡, 4112], [南阳, 4113], [商丘, 4114], [信阳, 4115], [周口, 4116], [驻马店, 4117], [济源, 4118],湖北: [--, 4200], [武汉, 4201], [黄石, 4202], [十堰, 4203], [宜昌, 4205], [襄樊, 4206], [鄂州, 4207], [荆门, 4208], [孝感, 4209], [荆州, 4210], [黄冈, 4211], [咸宁, 4212], [随州, 4213], [恩施, 4228], [仙桃, 4229], [潜江, 4230], [天门, 4231], [神农架, 4232],湖南: [--, 4300], [长沙, 4301], [株洲, 4302], [湘潭, 4303], [衡阳, 4304], [邵阳, 4305], [岳阳, 4306], [常德, 4307], [张家界, 4308], [益阳, 4309], [郴州, 4310], [永州, 4311], [怀化, 4312], [娄底, 4313], [湘西, 4331],广东: [--, 4400], [广州, 4401], [韶关, 4402], [深圳, 4403], [珠海, 4404], [汕头, 4405], [佛山, 4406], [江门, 4407], [湛江, 4408], [茂名, 4409], [肇庆, 4412], [惠州, 4413], [梅州, 4414], [汕尾, 4415], [河源, 4416], [阳江, 4417], [清远, 4418], [东莞, 4419], [中山, 4420], [潮州, 4451], [揭阳, 4452], [云浮, 4453],广西: [--, 4500], [南宁, 4501], [柳州, 4502], [桂林, 4503], [梧州, 4504], [北海, 4505], [防城港, 4506], [钦州, 4507], [贵港, 4508], [玉林, 4509], [百色, 4510], [贺州, 4511], [河池, 4512], [来宾, 4513], [崇左, 4514],海南: [--, 4600], [海口, 4601], [三亚, 4602], [五指山, 4603], [琼海, 4604], [儋州, 4605], [文昌, 4606], [万宁, 4607], [东方, 4608],重庆: [--, 5000], [万州, 5001], [涪陵, 5002], [渝中, 5003], [大渡口, 5004], [江北, 5005], [沙坪坝, 5006], [九龙坡, 5007], [南岸, 5008], [北碚, 5009], [万盛, 5010], [双桥, 5011], [渝北, 5012], [巴南, 5013], [长寿, 5021], [綦江, 5022], [潼南, 5023], [铜梁, 5024], [大足, 5025], [荣昌, 5026], [璧山, 5027], [梁平, 5028], [城口, 5029], [丰都, 5030], [垫江, 5031], [武隆, 5032], [忠县, 5033], [开县, 5034], [云阳, 5035], [奉节, 5036], [巫山, 5037], [巫溪, 5038], [黔江, 5039], [石柱, 5040], [秀山, 5041], [酉阳, 5042], [彭水, 5043], [江津, 5081], [合川, 5082], [永川, 5083], [南川, 5084],四川: [--, 5100], [成都, 5101], [自贡, 5103], [攀枝花, 5104], [泸州, 5105], [德阳, 5106], [绵阳, 5107], [广元, 5108], [遂宁, 5109], [内江, 5110], [乐山, 5111], [南充, 5113], [眉山, 5114], [宜宾, 5115], [广安, 5116], [达州, 5117], [雅安, 5118], [巴中, 5119], [资阳, 5120], [阿坝, 5132], [甘孜, 5133], [凉山, 5134],贵州: [--, 5200], [贵阳, 5201], [六盘水, 5202], [遵义, 5203], [安顺, 5204], [铜仁, 5222], [黔西南, 5223], [毕节, 5224], [黔东南, 5226], [黔南, 5227],云南: [--, 5300], [昆明, 5301], [曲靖, 5303], [玉溪, 5304], [保山, 5305], [昭通, 5306], [丽江, 5307], [思茅, 5308], [临沧, 5309], [楚雄, 5323], [红河, 5325], [文山, 5326], [西双版纳, 5328], [大理, 5329], [德宏, 5331], [怒江傈, 5333], [迪庆, 5334],西藏: [--, 5400], [拉萨, 5401], [昌都, 5421], [山南, 5422], [日喀则, 5423], [那曲, 5424], [阿里, 5425], [林芝, 5426],陕西: [--, 6100], [西安, 6101], [铜川, 6102], [宝鸡, 6103], [咸阳, 6104], [渭南, 6105], [延安, 6106], [汉中, 6107], [榆林, 6108], [安康, 6109], [商洛, 6110],甘肃: [--, 6200], [兰州, 6201], [嘉峪关, 6202], [金昌, 6203], [白银, 6204], [天水, 6205], [武威, 6206], [张掖, 6207], [平凉, 6208], [酒泉, 6209], [庆阳, 6210], [定西, 6211], [陇南, 6212], [临夏, 6229], [甘南, 6230],青海: [--, 6300], [西宁, 6301], [海东, 6321], [海北, 6322], [黄南, 6323], [海南, 6325], [果洛, 6326], [玉树, 6327], [海西, 6328],宁夏: [--, 6400], [银川, 6401], [石嘴山, 6402], [吴忠, 6403], [固原, 6404], [中卫, 6405],新疆: [--, 6500], [乌鲁木齐, 6501], [克拉玛依, 6502], [吐鲁番, 6521], [哈密, 6522], [昌吉, 6523], [博尔塔拉, 6527], [巴音郭楞, 6528], [阿克苏, 6529], [克孜勒苏, 6530], [喀什, 6531], [和田, 6532], [伊犁, 6540], [塔城, 6542], [阿勒泰, 6543], [石河子, 6544], [阿拉尔, 6545], [图木舒克, 6546], [五家渠, 6547],台湾: [--, 7100], [台北, 7101], [台中, 7102], [台南, 7103], [高雄, 7104], [基隆, 7105], [新竹, 7106], [嘉义, 7107],[板桥,7108],[宜兰,7109],[竹北,7110],[桃园,7111],[苗栗,7112],[丰原,7113],[彰化,7114],[南投,7115],[太保,7116],[斗六,7117],[新营,7118],[凤山,7119],[屏东,7120],[台东,7121],[花莲,7122],[马公,7123],香港: [--, 8100], [中西区, 8101], [湾仔区, 8102], [东区, 8103], [南区, 8104], [油尖旺区, 8105], [深水埗区, 8106], [九龙城区, 8107], [黄大仙区, 8108], [观塘区, 8109], [荃湾区, 8110], [沙田区, 8111], [西贡区, 8112], [大埔区, 8113], [葵青区, 8114], [北区, 8115], [元朗区, 8116], [屯门区, 8117], [离岛区, 8118],澳门: [--, 8200], [花地玛堂区, 8201], [圣安多尼堂区, 8202], [大堂区, 8203], [望德堂区, 8204], [风顺堂区, 8205], [嘉模堂区, 8206], [圣方济各堂区, 8207],美国: [--, 8300],日本: [--, 8400],英国: [--, 8500],法国: [--, 8600],德国: [--, 8700],加拿大: [--, 8800],俄罗斯: [--, 8900],澳大利亚: [--, 9000],新西兰: [--, 9100],意大利: [--, 9200],韩国: [--, 9300],比利时: [--, 9400],瑞士: [--, 9500],新加坡: [--, 9600],墨西哥: [--, 9700],荷兰: [--, 9800],巴西: [--, 9900],印度: [--, 10000],爱尔兰: [--, 10100],马来西亚: [--, 10200],丹麦: [--, 10300],南非: [--, 10400],西班牙: [--, 10500],其他: [--, 10600]";
            string tempCities = getStr.GetMidKey(temp, @"\[", "]", false, "|");
            string[] tempCity = tempCities.Split('|');
            int[] tempCityCode = new int[tempCity.Length];
            // As in getProvince, the last element is an empty name with code 0. That code falls
            // below every range ChangeBox searches, so the entry is never shown.
            for (int i = 0; i < tempCity.Length; i++)
            {
                int comma = tempCity[i].IndexOf(",");
                if (comma != -1)
                {
                    tempCityCode[i] = Convert.ToInt32(tempCity[i].Substring(comma + 1));
                    tempCity[i] = tempCity[i].Substring(0, comma);
                }
            }
            return new GetCode { pro = tempCity, pro_code = tempCityCode };
        }
        /// <summary>
        /// One shared parser instance serves both getProvince and GetCity. It keeps no state
        /// between calls.
        /// </summary>
        private getMidStr getStr = new getMidStr();
        /// <summary>
        /// A pair of parallel arrays in which pro[i] is a display name and pro_code[i] is its
        /// numeric code. The two arrays always have the same length as produced here.
        /// </summary>
        public struct GetCode
        {
            public string[] pro;
            public int[] pro_code;
            public GetCode(string[] province, int[] provinceCode)
            {
                this.pro = province;
                this.pro_code = provinceCode;
            }
        }

    }
}
