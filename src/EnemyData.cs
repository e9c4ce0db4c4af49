/*
 * Stores enemy stat rows as string tables and hands out copies of them by enemy number.
 * getEnemyData scans enemy_data for the row whose cell 0 matches and returns that row in a larger
 * array. setEngEnemyData writes English names from enemy_data_eng into cell 2 of the rows at the
 * same positions. The two static tables are shared, mutable state, so call order matters: copies
 * taken before setEngEnemyData keep the earlier names, and copies taken after carry the English
 * ones. The rename step pairs the two tables by position, not by number, so their rows must stay
 * aligned.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// Static lookup for enemy stats, held as two public, mutable tables. enemy_data has 20 string
/// cells per row, with the enemy number in cell 0 and the display name in cell 2. enemy_data_eng
/// holds English names in cell 1. In the rows shown, both tables have 139 rows, numbered 0 to 138,
/// and each row's number equals its index. Both getEnemyData and setEngEnemyData depend on that
/// layout. Every cell is a string, so numeric fields must be parsed by the caller. A few cells
/// carry a trailing space, such as "13 " in row 65. int.Parse and float.Parse with default styles
/// accept that space.
/// </summary>
public static class EnemyData
{
    // 敵のデータ
    public static string[][] enemy_data = new string[][]
    {
        new string[]{"0","1","战斗机短剑","8","0.1","1","0","2","1","0.8","4","-1","-1","0","0","1","1","1","3","0"},
        new string[]{"1","1","战斗机短剑改","8","0.2","2","0","3","2","0.8","4","-1","-1","0","0","1","1","1","3","0"},
        new string[]{"2","1","重型战斗机弯刀","8","0.3","3","0","6","3","0.7","4","0","-1","1","0","2","1","1","3","0"},
        new string[]{"3","1","重型战斗机弯刀改","8","0.4","4","0","8","4","0.7","4","1","-1","1","0","2","1","1","3","0"},
        new string[]{"4","7","海盗船费雪1","16","2","12","0","20","5","0.5","-1","0","-1","2","0","24","1","2","5","0"},
        new string[]{"5","7","海盗船费雪2","16","3","18","0","21","6","0.5","0","1","-1","2","0","24","1","2","5","0"},
        new string[]{"6","7","海盗船费雪3","16","4","28","0","22","7","0.5","0","1","-1","2","0","24","1","2","6","0"},
        new string[]{"7","21","海盗空母海雷丁","32","5.0","35","0","33","20","0.3","0","0","0","3","1","3","1","3","7","0"},
        new string[]{"8","21","海盗空母基德","32","5.0","37","0","35","12","0.3","0","0","0","3","1","3","1","3","10","0"},
        new string[]{"9","21","海盗空母莱克姆","32","5.0","40","0","36","14","0.3","0","0","0","3","1","3","1","3","12","0"},
        new string[]{"10","47","重型海盗船德雷克3","64","6.0","120","0","50","30","0.2","1","1","1","4","1","4","1","4","30","0"},
        new string[]{"11","50","侦察机斯皮亚","8","8.0","15","0","10","5","0.4","5","-1","-1","3","1","25","1","1","3","0"},
        new string[]{"12","10","古拉斯级侦查艇","16","3.2","22","0","21","10","0.8","5","-1","-1","3","0","25","1","1","5","0"},
        new string[]{"13","11","曼提斯级战斗艇","16","1.2","25","0","22","22","0.8","4","1","-1","4","0","26","10","10","5","0"},
        new string[]{"14","11","杀手曼提斯级战斗艇","16","1.2","28","0","23","23","0.8","1","1","-1","4","0","26","10","10","5","0"},
        new string[]{"15","3","剑型SF","13","0.1","40","0","24","24","1.0","5","5","-1","5","0","6","10","10","2","0"},
        new string[]{"16","4","杖型重SF","13","0.1","55","0","25","25","1.0","5","5","-1","6","1","6","10","10","2","0"},
        new string[]{"17","22","瓦尔基里级轻型巡洋舰","32","10.2","152","0","30","30","0.4","6","2","1","7","0","5","10","10","10","0"},
        new string[]{"18","22","瓦尔基里2级轻型巡洋舰","32","10.2","160","0","31","31","0.4","6","3","1","7","1","5","20","10","10","0"},
        new string[]{"19","20","电弧级强袭舰","32","12.2","175","0","38","38","0.4","2","1","2","8","1","5","20","20","15","0"},
        new string[]{"20","51","阿尔法级帝国军移动基地","64","18.0","350","0","100","100","0.2","8","3","3","8","1","9","18","15","50","0"},
        new string[]{"21","12","摩斯基顿级帝国突击艇","16","0.1","30","0","20","20","1.0","5","1","-1","6","0","7","1","1","8","0"},
        new string[]{"22","13","基拉比级帝国高速艇","16","0.3","18","0","21","21","1.5","5","1","-1","6","0","7","1","1","8","0"},
        new string[]{"23","5","箭型支援SF","13","14","35","0","26","23","0.3","6","-1","-1","6","1","7","1","1","3","0"},
        new string[]{"24","29","天使级补给舰","32","10","50","0","80","10","0.2","5","2","1","6","1","12","1","1","30","0"},
        new string[]{"25","25","独角兽级长距离炮舰","32","15","60","0","31","31","0.3","12","-1","-1","7","1","8","1","1","15","0"},
        new string[]{"26","25","长颈鹿级长距离炮舰","32","16","65","0","32","32","0.3","12","-1","-1","7","1","8","1","1","15","0"},
        new string[]{"27","20","能量级强袭舰","32","10","280","0","41","45","0.6","9","6","2","8","1","5","1","1","25","0"},
        new string[]{"28","45","β级小行星基地","192","20","1500","0","120","120","0.1","13","6","5","20","1","9","1","1","50","0"},
        new string[]{"29","30","忍者级潜宙舰","32","7.2","70","0","33","33","0.4","11","-1","7","6","0","8","1","1","20","0"},
        new string[]{"30","14","甲壳虫级帝国水雷艇","16","1.2","35","0","34","34","0.3","8","-1","8","6","0","8","1","1","10","0"},
        new string[]{"31","23","堕天使级导弹舰","32","8.0","75","0","35","35","0.3","2","3","-1","6","1","8","1","1","25","0"},
        new string[]{"32","23","堕天使2级重型导弹舰","32","9.0","85","0","36","36","0.3","2","7","-1","6","1","8","1","1","25","0"},
        new string[]{"33","27","巨人级轰炸机","32","10.0","100","0","40","40","0.2","19","-1","-1","7","1","8","1","1","15","0"},
        new string[]{"34","28","巨人级超级重型轰炸机","32","12.0","120","0","43","43","0.2","20","-1","-1","7","1","8","1","1","15","0"},
        new string[]{"35","52","锤型重SF","13","12","65","0","29","28","0.3","18","2","-1","6","1","10","1","1","3","0"},
        new string[]{"36","22","瓦尔基里3级轻型巡洋舰","32","16","320","0","55","50","0.7","9","3","2","8","0","5","10","10","30","0"},
        new string[]{"37","54","第一舰队旗舰妖精女王","128","22","2200","0","240","240","0.1","21","9","9","20","1","11","16","18","60","0"},
        new string[]{"38","30","上忍级潜宙舰","32","0.2","120","0","40","40","0.8","11","4","7","6","1","8","2","2","10","0"},
        new string[]{"39","24","高拉姆级盾舰","32","2.2","400","0","41","41","0.2","-1","-1","7","7","1","3","10","10","15","0"},
        new string[]{"40","26","红宝石级激光炮舰","32","20","120","0","44","44","0.2","27","-1","8","7","1","3","1","1","18","0"},
        new string[]{"41","25","独角兽2级长距离炮舰","32","16","100","0","45","45","0.3","16","-1","8","7","1","27","1","1","20","0"},
        new string[]{"42","25","长颈鹿2级长距离炮舰","32","17","110","0","46","46","0.3","16","-1","8","7","1","27","1","1","21","0"},
        new string[]{"43","3","剑2型SF","13","0.1","90","0","40","40","1.1","10","4","-1","6","0","6","10","10","2","0"},
        new string[]{"44","4","杖2型重SF","13","0.1","95","0","43","43","1.1","11","4","-1","6","1","10","10","10","2","0"},
        new string[]{"45","22","瓦尔基里4级轻型巡洋舰","32","16","380","0","60","60","0.6","14","7","4","8","0","5","10","10","35","0"},
        new string[]{"46","20","力天使级强袭舰","32","9","330","0","65","65","0.6","14","7","4","8","1","9","1","1","35","0"},
        new string[]{"47","55","第二舰队旗舰暗影妖精","128","2","2200","0","300","300","1.8","24","12","12","21","1","11","20","21","55","0"},
        new string[]{"48","3","匕首3型SF","13","0.1","100","0","50","50","1.2","28","14","-1","7","0","6","10","10","2","0"},
        new string[]{"49","3","剑3型SF","13","0.1","105","0","50","50","1.2","17","4","-1","7","0","6","10","10","2","0"},
        new string[]{"50","4","杖3型重SF","13","0.1","110","0","53","53","1.0","18","15","-1","7","1","10","10","10","2","0"},
        new string[]{"51","5","箭3型支援SF","13","14","75","0","46","43","0.3","23","9","-1","7","1","10","1","1","3","0"},
        new string[]{"52","52","锤3型重SF","13","12","85","0","49","48","0.3","19","15","-1","7","1","10","1","1","3","0"},
        new string[]{"53","21","飞龙级轻型空母","32","12.0","330","0","54","54","0.2","16","1","2","7","1","3","3","3","30","0"},
        new string[]{"54","34","龙骑级空母","64","18.0","500","0","66","66","0.2","23","3","3","8","1","3","18","15","50","0"},
        new string[]{"55","59","巨龙级重型空母","128","22.0","1200","0","80","80","0.2","26","9","6","9","1","16","20","21","80","0"},
        new string[]{"56","31","大剑型重型SA","32","2.2","250","0","70","70","0.7","29","10","13","8","0","4","5","5","10","0"},
        new string[]{"57","6","妖刀型SF","13","0.1","130","0","65","65","2.5","17","4","13","8","0","4","10","10","2","1"},
        new string[]{"58","58","矮人级消防舰","32","30","50","0","30","30","0.2","-1","-1","1","3","1","15","10","10","10","0"},
        new string[]{"59","57","诺姆级工作舰","32","30","50","0","30","30","0.2","-1","-1","1","3","1","13","10","10","10","0"},
        new string[]{"60","17","塞壬级医疗船","32","30","50","0","30","30","0.2","-1","-1","1","3","1","14","10","10","10","0"},
        new string[]{"61","61","第三舰队旗舰王侯","128","30","4000","0","350","350","0.1","31","13","12","22","1","16","20","20","100","0"},
        new string[]{"62","30","忍者大师级潜宙舰","32","0.1","180","0","60","60","1.2","-1","10","7","8","1","4","25","25","12","0"},
        new string[]{"63","22","瓦尔基里5级轻型巡洋舰","32","18","400","0","62","62","0.5","22","9","4","9","0","5","10","10","38","0"},
        new string[]{"64","23","堕天使3级重型导弹舰","32","12","185","0","56","56","0.3","20","8","2","7","0","11","15","15","30","0"},
        new string[]{"65","20","座天使级强袭舰","32","13 ","430","0","72","72","0.7","25","11","8","9","1","9","15","15","40","0"},
        new string[]{"66","35","象头神级重型巡洋舰","64","18","950","0","81","81","0.2","26","8","4","10","1","17","15","15","50","0"},
        new string[]{"67","35","象头神改级重型巡洋舰","64","22","1000","0","86","86","0.2","27","8","5","10","1","17","15","15","60","0"},
        new string[]{"68","36","大脚巨人级宇宙战舰","64","26","1400","0","90","90","0.1","31","11","6","11","1","18","15","15","80","0"},
        new string[]{"69","36","大脚巨人改级宇宙战舰","64","30","1600","0","94","94","0.1","32","11","7","11","1","18","15","15","90","0"},
        new string[]{"70","59","巨龙改级重型空母","128","25","1350","0","99","99","0.1","26","9","6","11","1","16","20","21","100","0"},
        new string[]{"71","60","第四舰队旗舰乌拉","128","36","4800","0","400","400","0.1","36","18","15","23","1","19","20","20","150","0"},
        new string[]{"72","30","杀手忍者级潜宙舰","32","0.1","220","0","70","60","1.3","-1","23","17","8","1","4","35","35","22","0"},
        new string[]{"73","22","瓦尔基里6级轻型巡洋舰","32","5","480","0","72","62","0.6","24","11","6","9","0","5","12","12","40","0"},
        new string[]{"74","24","高拉姆2级盾舰","32","2.2","600","0","61","41","0.2","-1","-1","7","8","1","17","13","13","25","0"},
        new string[]{"75","26","红宝石2级激光炮舰","32","20","280","0","64","44","0.2","34","-1","8","8","1","3","5","5","20","0"},
        new string[]{"76","34","龙骑2级空母","64","18.0","650","0","76","66","0.2","33","9","3","8","1","3","21","18","55","0"},
        new string[]{"77","35","象头神2级重型巡洋舰","64","22","1200","0","96","86","0.2","34","11","10","10","1","17","15","15","65","0"},
        new string[]{"78","36","大脚巨人2级宇宙战舰","64","30","1800","0","104","94","0.1","40","17","17","11","1","18","15","15","95","0"},
        new string[]{"79","6","妖刀改型SF","13","0.1","230","0","105","105","2.8","29","23","13 ","9","0","19","10","10","2","1"},
        new string[]{"80","40","布尔诺特级超级空母","128","36","7800","0","450","450","0.1","36","18","15","23","1","19","20","20","120","0"},
        new string[]{"81","39","远征舰队期间","128","36","9999","0","500","500","0.1","45","19","18","24","1","20","50","50","180","0"},
        new string[]{"82","30","米达伦级潜宙舰","32","0.1","280","0","80","80","1.8","-1","23","17","9","1","4","35","35","22","0"},
        new string[]{"83","22","瓦尔基里7级轻型巡洋舰","32","5","500","0","82","82","0.6","32","17","11","10","0","5","12","12","40","0"},
        new string[]{"84","59","巨龙2级重型空母","128","25","1550","0","109","109","0.1","33","11","11","12","1","16","20","21","100","0"},
        new string[]{"85","62","妖精女王级无畏舰","128","22","2000","0","200","200","0.1","21","17","9","23","1","11","16","18","60","0"},
        new string[]{"86","63","暗影妖精级无畏舰","128","2","2000","0","250","250","1.8","40","12","12","23","1","11","20","21","60","0"},
        new string[]{"87","65","王侯级无畏舰","128","30","2400","0","300","300","0.1","39","13","12","23","1","16","20","20","60","0"},
        new string[]{"88","64","乌拉级无畏舰","128","36","2600","0","350","350","0.1","36","18","15","23","1","19","20","20","60","0"},
        new string[]{"89","40","布尔诺特2级超级空母","128","36","8600","0","400","400","0.1","46","18","15","23","1","19","20","20","100","0"},
        new string[]{"90","39","超级无畏舰","128","36","4500","0","450","450","0.1","45","19","18","24","1","21","50","50","120","0"},
        new string[]{"91","43","星云级帝国要塞","192","40","99999","0","999","999","0.1","47","24","21","25","1","22","55","55","300","0"},
        new string[]{"92","66","金属SF","13","0.1","22","1","1000","1000","4.5","-1","25","-1 ","1","0","35","50","50","1","0"},
        new string[]{"93","77","银河移民船Q01","256","30","7777","1","1000","1000","0.3","-1","-1","22","1","1","23","50","50","2000","0"},
        new string[]{"94","68","小型移民船B01","32","30","4","2","50","30","0.4","-1","-1","4","5","0","4","10","10","500","0"},
        new string[]{"95","69","资金搬运船","32","30","4","3","1000","30","0.4","-1","-1","4","5","0","4","10","10","10","0"},
        new string[]{"96","70","自动迎击卫星M","16","20.0","250","0","100","100","0.3","-1","26","-1","10","1","15","1","1","1","0"},
        new string[]{"97","70","自动迎击卫星B","16","20.0","350","0","100","100","0.3","48","-1","-1","10","1","13","1","1","1","0"},
        new string[]{"98","71","极地截击机S1","16","3.3","380","0","120","121","1.7","-1","27","23","10","0","28","1","1","3","0"},
        new string[]{"99","72","极地截击机S2","16","3.3","470","0","120","121","1.8","49","-1","23","10","0","28","1","1","3","0"},
        new string[]{"100","79","戟型SF","16","0.5","520","0","140","148","1.3","50","10","23","10","1","19","10","10","3","0"},
        new string[]{"101","74","方阵型SF","16","10","885","0","140","148","1.0","-1","10","23","10","1","19","20","20","3","0"},
        new string[]{"102","75","A1级空中指挥艇","32","7","1200","0","170","182","0.6","-1","27","16","11","0","27","22","22","40","0"},
        new string[]{"103","76","空中战斗都市阿耆尼","64","20.0","3650","0","300","266","0.2","51","26","18","11","1","27","31","38","200","0"},
        new string[]{"104","67","飞空母舰艾克西利欧","128","15.0","2850","0","400","366","0.5","46","20","24","12","0","27","41","48","80","0"},
        new string[]{"105","78","空中要塞暗黑之神","384","40","77777","0","999","999","0.1","52","24","21","26","1","22","75","75","350","0"},
        new string[]{"106","22","1/1模拟轻巡洋舰","32","16","1","0","1","1","0.7","-1","-1","-1","0","0","29","1","1","-1","0"},
        new string[]{"107","20","1/1模拟强袭舰","32","16","3","0","1","1","0.6","-1","-1","0","0","0","30","1","1","-1","0"},
        new string[]{"108","43","2/1模拟要塞","384","40","300","0","1","1","0.3","0","-1","0","1","1","31","1","1","-1","0"},
        new string[]{"109","70","自动迎击卫星L","16","20.0","375","0","110","110","0.3","-1","31","-1","11","1","15","1","10","1","0"},
        new string[]{"110","26","红宝石3级激光炮舰","32","22","450","0","140","140","0.2","54","-1","9","14","1","27","5","25","36","0"},
        new string[]{"111","79","戟E型SF","16","0.5","580","0","150","158","1.4","53","10","28","12","1","19","10","40","3","0"},
        new string[]{"112","74","方阵E型SF","16","10","905","0","150","158","1.1","-1","28","28","12","1","19","20","40","3","0"},
        new string[]{"113","24","高拉姆3级盾舰","32","2.2","1900","0","160","160","0.2","-1","-1","24","15","1","17","13","13","30","0"},
        new string[]{"114","81","湿婆级电磁炮舰","32","12","285","0","100","100","0.3","-1","29","-1","13","0","13","15","65","30","0"},
        new string[]{"115","82","暗黑破坏神型重SA","32","2.2","1050","0","170","170","0.7","57","28","27","16","0","10","5","25","10","0"},
        new string[]{"116","83","胶子级重型巡洋舰","64","22","3100","0","300","300","0.3","56","29","25","16","1","18","15","15","60","0"},
        new string[]{"117","84","无畏级超级空母","128","36","8800","0","550","550","0.2","58","32","26","24","1","19","20","21","130","0"},
        new string[]{"118","85","挖掘兵器嘉尔班提兹","576","99","99999","0","1100","1100","0.1","59","-1","-1","47","1","32","1","1","200","1"},
        new string[]{"119","70","自动迎击卫星X","16","20.0","380","0","110","110","0.3","-1","-1","-1","11","1","12","10","1","1","0"},
        new string[]{"120","79","戟S型SF","16","0.5","590","0","160","168","1.4","50","35","30","12","0","19","40","10","3","0"},
        new string[]{"121","74","方阵S型SF","16","10","925","0","160","168","1.1","-1","35","30","12","0","19","40","10","3","0"},
        new string[]{"122","25","独角兽3级长距离炮舰","32","16","700","0","145","145","0.3","61","-1","9","14","1","27","1","1","40","0"},
        new string[]{"123","25","长颈鹿3级长距离炮舰","32","17","820","0","146","146","0.3","61","-1","9","14","1","27","1","1","41","0"},
        new string[]{"124","86","高拉姆级EX盾舰","128","2.2","4700","0","190","190","0.2","64","-1","24","20","1","17","60","60","60","0"},
        new string[]{"125","87","火精灵级高热量炮舰","32","12","220","0","100","100","0.3","-1","34","-1","13","0","13","15","65","30","0"},
        new string[]{"126","88","天丛云改型SF","13","0.1","430","0","145","155","2.8","50","36","30 ","12","0","19","20","20","2","1"},
        new string[]{"127","62","妖精女王改级无畏舰","128","22","7000","0","600","600","0.2","62","37","29","24","1","33","50","50","60","1"},
        new string[]{"128","89","第六舰队旗舰艾斯萨德","576","99","110000","0","1200","1200","0.1","63","-1","-1","47","1","34","99","99","220","0"},
        new string[]{"129","91","戟Z型SF","16","0.5","510","0","170","170","1.5","-1","35","27","12","0","36","30","30","3","1"},
        new string[]{"130","92","天马狙击型SF","16","25.0","525","0","180","180","0.2","65","-1","30","12","1","37","30","30","3","0"},
        new string[]{"131","73","苦无型SF","16","0.5","690","0","190","190","1.8","-1","42","-1","12","1","36","30","30","3","1"},
        new string[]{"132","93","猎犬M型SF","16","16.5","640","0","193","193","0.3","-1","39","-1","12","0","37","30","30","3","0"},
        new string[]{"133","94","母级战略导弹炮舰","32","22","520","0","200","200","0.2","66","-1","-1","14","1","26","21","1","30","0"},
        new string[]{"134","87","火精灵2级高热量炮舰","32","12","320","0","140","140","0.3","-1","41","-1","14","0","38","65","10","40","0"},
        new string[]{"135","81","湿婆2级电磁炮舰","32","12","385","0","150","150","0.3","-1","40","-1","14","0","39","15","65","40","0"},
        new string[]{"136","86","高拉姆2级EX盾舰","128","12.2","6800","0","240","240","0.2","64","-1","24","21","1","17","70","70","100","0"},
        new string[]{"137","63","暗影妖精改级无畏舰","128","2","2200","0","620","620","1.9","55","12","31","27","1","40","40","40","90","0"},
        new string[]{"138","90","电弧・新星级超级无畏舰(装配中)","960","99","150000","0","1300","1300","0.1","67","38","32","48","1","41","65","50","250","0"}
    };

    // 敵のデータ
    public static string[][] enemy_data_eng = new string[][]
    {
        new string[]{"0","Fighter aircraft cattle","3"},
        new string[]{"1","Fighter aircraft cattle2","3"},
        new string[]{"2","Heavy Fighter Scimitar","3"},
        new string[]{"3","Heavy Fighter Scimitar2","3"},
        new string[]{"4","Pirateship Fischer 1","5"},
        new string[]{"5","Pirateship Fischer 2","5"},
        new string[]{"6","Pirateship Fischer 3","6"},
        new string[]{"7","Pirate aircraft carrier Highredin","7"},
        new string[]{"8","Pirate aircraft carrier Kid","10"},
        new string[]{"9","Pirate aircraft carrier Racam","12"},
        new string[]{"10","Heavy Pirate ship Drake 3","30"},
        new string[]{"11","Spyware Spear","3"},
        new string[]{"12","Grass-class reconnaissance boat","5"},
        new string[]{"13","Mantis class battle boat","5"},
        new string[]{"14","Killer Mantis class battle boat","5"},
        new string[]{"15","Sword type SF","2"},
        new string[]{"16","Mace type Heavy SF","2"},
        new string[]{"17","Valkyrie class light cruiser","10"},
        new string[]{"18","Valkyrie second class light cruiser","10"},
        new string[]{"19","arc-class assault ship","15"},
        new string[]{"20","Alfa Imperial Army Mobile Base","50"},
        new string[]{"21","Mosquito class empire assault boat","8"},
        new string[]{"22","Killer bee grade Imperial Expressboat","8"},
        new string[]{"23","Arrow type support SF","3"},
        new string[]{"24","Angel-class Supply ship","30"},
        new string[]{"25","Unicorn-class long distance gunboat","15"},
        new string[]{"26","Kirin class long distance gunboat","15"},
        new string[]{"27","Power-grade Amphibious Ship","25"},
        new string[]{"28","Beta class asteroid base","50"},
        new string[]{"29","Ninja class harbor ship","20"},
        new string[]{"30","Beetle grade empire mine boat","10"},
        new string[]{"31","Eleven-class missile ship","25"},
        new string[]{"32","Efrit second grade missile ship","25"},
        new string[]{"33","Gigantes bomber","15"},
        new string[]{"34","Gigantes super Heavy bomber","15"},
        new string[]{"35","hammer type Heavy SF","3"},
        new string[]{"36","Valkyrie 3 rd light cruiser","30"},
        new string[]{"37","First Fleet Flagship Titania","60"},
        new string[]{"38","HiNinja class hatcraft","10"},
        new string[]{"39","Goram-class shield ship","15"},
        new string[]{"40","Carbankl class beam gun","18"},
        new string[]{"41","Unicorn second grade long distance gunboat","20"},
        new string[]{"42","Kirin class 2 long distance gunboat","21"},
        new string[]{"43","Sword type 2 SF","2"},
        new string[]{"44","Mace 2 type Heavy SF","2"},
        new string[]{"45","Valkyrie fourth grade light cruiser","35"},
        new string[]{"46","Versatile class assault ship","35"},
        new string[]{"47","Second Fleet flagship Spriggan","55"},
        new string[]{"48","Dagger Type 3 SF","2"},
        new string[]{"49","sword type 3 SF","2"},
        new string[]{"50","Mace 3 type Heavy SF","2"},
        new string[]{"51","Arrow 3 type support SF","3"},
        new string[]{"52","Hammer type 3 Heavy SF","3"},
        new string[]{"53","Wyvern class light carrier aircraft","30"},
        new string[]{"54","Dragoon-grade aircraft carrier","50"},
        new string[]{"55","Fafnir grade Heavy carrier aircraft","80"},
        new string[]{"56","Claymore type Heavy SA","10"},
        new string[]{"57","Murasame type SF","2"},
        new string[]{"58","Dwarf class fire brigade","10"},
        new string[]{"59","Nome class ship","10"},
        new string[]{"60","Seiren grade hospital ship","10"},
        new string[]{"61","Third Fleet Flagship Pen Dragon","100"},
        new string[]{"62","Master Ninja class hatcaster","12"},
        new string[]{"63","Valkyrie fifth grade light cruiser","38"},
        new string[]{"64","Efrit class 3 Heavy missile ship","30"},
        new string[]{"65","Solone class assault ship","40"},
        new string[]{"66","Ganesha class Heavy cruiser","50"},
        new string[]{"67","Ganesha reformed Heavy cruiser","60"},
        new string[]{"68","Goliath-class Space Battleship","80"},
        new string[]{"69","Goliath rebuilt space battleship","90"},
        new string[]{"70","Fafnir reformed Heavy carrier aircraft","100"},
        new string[]{"71","Fourth Fleet flagship Eureka","150"},
        new string[]{"72","Killer Ninja class hatcraft","22"},
        new string[]{"73","Valkyrie 6th light cruiser","40"},
        new string[]{"74","Gorham Class 2 Shield Ship","25"},
        new string[]{"75","Carbankl Class 2 Ray Gunboat","20"},
        new string[]{"76","Dragoon second-class aircraft carrier","55"},
        new string[]{"77","Ganesha 2nd gravity cruiser","65"},
        new string[]{"78","Goliath 2nd Space Battleship","95"},
        new string[]{"79","Murasame modified SF","2"},
        new string[]{"80","blue notebook superstar carrier","120"},
        new string[]{"81","Expeditionary Fleet Flagship Metatron","180"},
        new string[]{"82","Hanzow Class Latitude Ship","22"},
        new string[]{"83","Valkyrie 7th class light cruiser","40"},
        new string[]{"84","Fafnir second-class Heavy aircraft carrier","100"},
        new string[]{"85","Titania grade battleship","60"},
        new string[]{"86","Spriggan grade battleship","60"},
        new string[]{"87","Pen Dragon grade battleship","60"},
        new string[]{"88","Eureka class battle ship","60"},
        new string[]{"89","blue note 2nd class super carrier","100"},
        new string[]{"90","Metatron class super-class battleship","120"},
        new string[]{"91","Nebula class empire fortress","300"},
        new string[]{"92","Metal SF","1"},
        new string[]{"93","Galaxy Immigration Vessel Q 01","2000"},
        new string[]{"94","Small Immigration Boat B 01","500"},
        new string[]{"95","Fund Carrier","10"},
        new string[]{"96","Automatic interception satellite M","1"},
        new string[]{"97","Automatic interception satellite B","1"},
        new string[]{"98","polar interceptor S1","3"},
        new string[]{"99","polar interceptor S2","3"},
        new string[]{"100","Halberd type SF","3"},
        new string[]{"101","Phalanx style SF","3"},
        new string[]{"102","A1 class air commander","40"},
        new string[]{"103","Airborne Battle City Agni","200"},
        new string[]{"104","Flight carrier aircraft carrier Exelio","80"},
        new string[]{"105","Fortress fortress Ahriman","350"},
        new string[]{"106","1/1 dummy light cruiser","- 1"},
        new string[]{"107","1/1 dummy assault ship","- 1"},
        new string[]{"108","2/1 dummy fortress","- 1"},
        new string[]{"109","Automatic interception satellite L","1"},
        new string[]{"110","Carbankl class 3 light ray gunboat","36"},
        new string[]{"111","Halberd E type SF","3"},
        new string[]{"112","Phalanx E type SF","3"},
        new string[]{"113","Gorham Class 3 Shield Ship","30"},
        new string[]{"114","Shiva grade electromagnetic ship","30"},
        new string[]{"115","Bastard type Heavy SA","10"},
        new string[]{"116","Gluon Heavy cruiser","60"},
        new string[]{"117","Red note class super aircraft carrier","130"},
        new string[]{"118","excavation weapon Cattle Bandys Zune","200"},
        new string[]{"119","Automatic interception satellite X","1"},
        new string[]{"120","Halberd S type SF","3"},
        new string[]{"121","phalanx S type SF","3"},
        new string[]{"122","Unicorn class 3 long distance gunboat","40"},
        new string[]{"123","Kirin class 3 long distance gunboat","41"},
        new string[]{"124","Goram class EX shield ship","60"},
        new string[]{"125","Salamander class high-heat gunboat","30"},
        new string[]{"126","Murakumo Reformed SF","2"},
        new string[]{"127","Titania reformed class battleship","60"},
        new string[]{"128","Sixth Fleet Flagship Ice Sard","220"},
        new string[]{"129","","0"},
        new string[]{"130","","0"},
        new string[]{"131","","0"},
        new string[]{"132","","0"},
        new string[]{"133","","0"},
        new string[]{"134","","0"},
        new string[]{"135","","0"},
        new string[]{"136","","0"},
        new string[]{"137","","0"},
        new string[]{"138","","0"}
    };

    /// <summary>
    /// Returns a copy of the row whose cell 0 parses to enemy_no, found by a linear scan from row
    /// 0. The result is never null and always has 99 slots. Only slots 0 to 19 come from the table,
    /// and the rest stay null. Callers must read fields by fixed index, not by the length of the
    /// result. If no row matches, such as for a negative number or one above 138, the caller gets
    /// 99 nulls and no exception.
    /// </summary>
    public static string[] getEnemyData(int enemy_no)
    {
        // The buffer is allocated before the search and is larger than any row, so CopyTo into it
        // cannot run out of room for a 20-cell row. When no row matches, this same all-null array
        // is what is returned.
        string[] enemy_info = new string[99];
        // For a jagged array, GetLength(0) is the number of rows, 139 here, the same as Length.
        // The scan is linear, and each call parses cell 0 of every row it passes. Looking up enemy
        // 138 therefore does 139 parses, while enemy 0 needs one. The search goes by the value in
        // cell 0, not by position. A lookup would still find its row after the table is reordered,
        // as long as every cell 0 holds a distinct integer.
        for (int i = 0; i < enemy_data.GetLength(0); i++)
        {
            // int.Parse throws FormatException or OverflowException on a cell that is not a plain
            // integer. One bad number cell ahead of the target row would therefore abort every
            // lookup that passes it. Trace for enemy_no 65: rows 0 to 64 fail the comparison, and
            // row 65 matches, so its cells are copied. That includes cell 4, which holds "13 "
            // with a trailing space, so the caller still has to parse it.
            if (int.Parse(enemy_data[i][0]) == enemy_no)
            {
                // The row is copied into a fresh array, so a caller writing into the result does
                // not change enemy_data. Strings are immutable, so sharing the element references
                // is harmless. A later setEngEnemyData call does not reach arrays already
                // returned: they keep the name that was current when they were copied.
                enemy_data[i].CopyTo(enemy_info, 0);
                // Stopping at the first match means that if two rows ever shared a number in cell
                // 0, the earlier row would always win. It also means the later row could never be
                // returned. Leaving the loop here also keeps the copy from being overwritten by a
                // later row.
                break;
            }
        }
        // Callers can tell "not found" apart from a real row only by checking slot 0 for null.
        // Every real row has a non-empty number string there, while a miss leaves slot 0 null.
        return enemy_info;
    }
    /// <summary>
    /// Switches display names to English by overwriting cell 2 of enemy_data in place. The change
    /// is global and lasts for the rest of the process. Every later getEnemyData call returns the
    /// English name; an enemy whose English name is empty keeps its own. The original names are
    /// not kept anywhere, so there is no way back short of restarting. Calling this more than once
    /// gives the same result as calling it once.
    /// </summary>
    public static void setEngEnemyData()
    {
        // The loop runs over the English table's length, 139, and indexes enemy_data by the same
        // position i without reading either table's number cell. This works only while both tables
        // keep their rows in the same order and enemy_data has at least as many rows. If
        // enemy_data were shorter, the write would throw IndexOutOfRangeException partway through.
        // The rows before that point would already be renamed, and the rest would not.
        for (int i = 0; i < enemy_data_eng.Length; ++i)
        {
            // Only cell 1 of the English row, the name, is copied, and only when it is not empty.
            // The English table's own number cell and its third cell are not applied to enemy_data.
            if (enemy_data_eng[i][1] != string.Empty)
            {
                // The write goes into the row array held by enemy_data itself. Any code holding a
                // reference to that row array, as opposed to a copy from getEnemyData, sees the
                // new name at once. Trace: at i = 0 the English cell is non-empty, so cell 2 of
                // row 0 becomes "Fighter aircraft cattle". At i = 129 to 138 the English cell is
                // empty, so those rows keep the names they already had.
                enemy_data[i][2] = enemy_data_eng[i][1];
            }
        }
    }
}
