/*
 * Holds two unrelated static helpers. CreateFormByCoordinate maps a mouse position on a named
 * parent screen to the name of the screen to open. That same call also sets the parent form's
 * cursor: a hand over a hot spot, and the default cursor everywhere else. CopyDirectory copies a
 * folder tree into a destination folder. It walks the top-level entries, copies files directly and
 * calls itself for each subfolder. The two methods share no state.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace A_ClassCommonOperate
{
    /// <summary>
    /// 公共类：后台类主要由此类进行处理
    /// 功能包括：
    /// 1、创建子界面
    /// 2、复制文件夹
    /// </summary>
    public class A_ClassCommonOperate
    {
        //根据鼠标点击位置创建界面
        public static string CreateFormByCoordinate(int x, int y, string ParentFormName,Form ParentForm)
        {
            // An empty result means no hot spot was hit. The check at the end relies on it to reset
            // the cursor, and the caller gets it back for any unknown ParentFormName too.
            string NewFormName = "";
            // ParentFormName is compared with case-sensitive ==, so a name that differs only in
            // case falls through every branch and returns empty. Each branch is a chain of
            // inclusive rectangles tested in order, and the first rectangle that contains the
            // point wins.
            if (ParentFormName == "welcome")//优先判断主界面
            {
                // Rectangles can overlap, and then order decides. The point (210, 190) lies both
                // in this box and in the "jc" box below (x 197–248, y 45–202), and it returns "zz"
                // because this test comes first.
                if (x >= 203 && x <= 249 && y >= 185 && y <= 249)
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "zz";
                }
                else if (x >= 471 && x <= 528 && y >= 329 && y <= 396)
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "yf";
                }
                else if (x >= 471 && x <= 528 && y >= 186 && y <= 248)
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "bb";
                }
                else if (x >= 203 && x <= 248 && y >= 329 && y <= 396)
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "zb";
                }
                else if (x >= 197 && x <= 248 && y >= 45 && y <= 202)
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "jc";
                }
                else if (x >= 194 && x <= 242 && y >= 480 && y <= 525)//左1
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "aa";
                }
                else if (x >= 287 && x <= 336 && y >= 480 && y <= 525)//中1
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "bbi";
                }
                else if (x >= 371 && x <= 425 && y >= 480 && y <= 525)//中2
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "cc";
                }
                else if (x >= 466 && x <= 525 && y >= 480 && y <= 525)//右1
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "dd";
                }
            }
            else if (ParentFormName == "Acount")
            {
                // The two boxes in the x 309–357/359 column differ only by their y bands (199–276
                // and 320–379). A point at y 300 falls between them and hits nothing.
                if (x >= 190 && x <= 235 && y >= 199 && y <= 276)//左1
                {
                    ParentForm.Cursor = Cursors.Hand;
                    NewFormName = "Form_install_item"; //安装启用及逻辑科目表维护
                }
                else if (x >= 309 && x <= 357 && y >= 199 && y <= 276)//中1
                {
                    ParentForm.Cursor = Cursors.Hand;
                    NewFormName = "Search.Form_PZ_Show"; //开启新增凭证
                }
                else if (x >= 309 && x <= 359 && y >= 320 && y <= 379)
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "Acount.Search.Form_PZ_Show";

                }
                else if (x >= 462 && x <= 512 && y >= 126 && y <= 196)
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "Form_Ymzz";//异名转账
                }
                else if (x >= 462 && x <= 512 && y >= 290 && y <= 360)
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "Form_JZ_Show";//结转
                }
                else if (x >= 585 && x <= 639 && y >= 211 && y <= 276)//右2
                {
                    ParentForm.Cursor = Cursors.Hand;
                    NewFormName = "Form_Pzymjz";//凭证异名结转
                }
            }
            else if (ParentFormName == "Report")
            {
                // Report, YFCheck, YSCheck and StaticReport reuse the same right-hand column of
                // three boxes (x 498–548; y 126–196, 230–296 and 332–404). The same position
                // therefore yields a different name depending only on ParentFormName.
                if (x >= 498 && x <= 548 && y >= 126 && y <= 196)
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "ReportCenter.Form_Zcfzb_Search";
                }
                else if (x >= 498 && x <= 548 && y >= 230 && y <= 296)
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "ReportCenter.Form_syb_Search";
                }
                else if (x >= 498 && x <= 548 && y >= 332 && y <= 404)
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "ReportCenter.Form_xjllb_Search";
                }
            }
            else if (ParentFormName == "YFCheck")
            {
                // YFCheck and YSCheck return the same "zhongzhang" for the centre box at x
                // 316–368, y 226–298; only the names in the right column differ between them.
                if (x >= 316 && x <= 368 && y >= 226 && y <= 298)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "zhongzhang"; }
                else if (x >= 498 && x <= 548 && y >= 126 && y <= 196)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "Custom.Form_gyszl_manage"; }
                else if (x >= 498 && x <= 548 && y >= 230 && y <= 296)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "Custom.Form_gyszl_Manage_view"; }//供应商基本资料管理
                else if (x >= 498 && x <= 548 && y >= 332 && y <= 404)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "Custom.Form_gys_Blance"; }//供应查询
            }
            else if (ParentFormName == "YSCheck")
            {
                if (x >= 316 && x <= 368 && y >= 226 && y <= 298)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "zhongzhang"; }
                else if (x >= 498 && x <= 548 && y >= 126 && y <= 196)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "Custom.Form_KHZL_Manage"; }
                else if (x >= 498 && x <= 548 && y >= 230 && y <= 296)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "Custom.Form_khzl_Manage_view"; }
                else if (x >= 498 && x <= 548 && y >= 332 && y <= 404)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "Custom.Form_khzl"; }
            }
            else if (ParentFormName == "StaticReport")
            {
                if (x >= 316 && x <= 368 && y >= 226 && y <= 298)//左1
                {
                    ParentForm.Cursor = Cursors.Hand;
                    NewFormName = "Search.Form_PZ_XSZ_Show";
                }
                else if (x >= 498 && x <= 548 && y >= 126 && y <= 196)
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "ReportCenter.Form_zz_Search";
                }
                else if (x >= 498 && x <= 548 && y >= 230 && y <= 296)
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "ReportCenter.Form_mxz_Search";
                }
                else if (x >= 498 && x <= 548 && y >= 332 && y <= 404)
                {
                    ParentForm.Cursor = Cursors.Hand; NewFormName = "ReportCenter.Form_yeb_Search";
                }
            }
            else if (ParentFormName == "Set")
            {
                // All eight Set boxes share the y band 282–343 and are told apart by x alone,
                // running left to right. The last box returns "Update.exe", a name with a file
                // extension, which is passed back like the others.
                if (x >= 63 && x <= 117 && y >= 282 && y <= 343)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "Form_Item_Manage"; }//维护科目表
                else if (x >= 143 && x <= 192 && y >= 282 && y <= 343)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "Form_Xmhs"; }//科目横竖变换
                else if (x >= 226 && x <= 280 && y >= 282 && y <= 343)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "Form_cypz"; }//常用凭证维护
                else if (x >= 312 && x <= 353 && y >= 282 && y <= 343)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "Form_zy"; }//摘要维护
                else if (x >= 385 && x <= 436 && y >= 282 && y <= 343)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "Form_Print_Site"; }//凭证印花
                else if (x >= 469 && x <= 515 && y >= 282 && y <= 343)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "Form_ReportSet"; }//报表计算
                else if (x >= 547 && x <= 592 && y >= 282 && y <= 343)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "Form_DataBaseBackup"; }//数据库备份
                else if (x >= 630 && x <= 674 && y >= 282 && y <= 343)
                { ParentForm.Cursor = Cursors.Hand; NewFormName = "Update.exe"; }//系统更新
            }

            if (NewFormName == "") { ParentForm.Cursor = Cursors.Default; }
            return NewFormName;
        }
        /// <summary>
        /// 复制文件夹
        /// </summary>
        /// <param name="srcdir">原文件夹</param>
        /// <param name="desdir">目标文件夹</param>
        public static void CopyDirectory(string srcdir, string desdir)
        {
            //得到文件名
            string foldername = Path.GetFileName(srcdir);
            //替换文件名
            string desfolderdir = Path.Combine(desdir, foldername);

            // The result is desdir joined with the last name in srcdir. For example, srcdir
            // C:\data and desdir D:\bak\ give D:\bak\data, the same path Path.Combine produced
            // above.
            if (desdir.LastIndexOf("\\") == (desdir.Length - 1))
            {  //如果带有文件夹分隔符
                desfolderdir = desdir + foldername;
            }
            // desfolderdir为输出文件夹完整带文件名路径

            //判断是文件还是文件夹
            //获取所有文件夹和文件列表
            string[] filesystemenry = Directory.GetFileSystemEntries(srcdir);

            // GetFileSystemEntries lists only the top level of srcdir, both files and subfolders;
            // deeper levels are reached through the recursion below. If srcdir does not exist,
            // that call throws before anything is copied.
            foreach (string file in filesystemenry)
            {
                //文件夹
                if (Directory.Exists(file))
                {    //是文件夹就得到所有文件夹名
                    // currentdir is exactly the path the recursive call will compute as its own
                    // desfolderdir, because it combines the same desfolderdir with the subfolder's
                    // name. Creating it here keeps subfolders that hold no files in the copy.
                    string currentdir = Path.Combine(desfolderdir, Path.GetFileName(file));    //某文件夹对应路径下得文件夹
                    if (!Directory.Exists(currentdir))
                    {
                        Directory.CreateDirectory(currentdir);
                    }

                    //迭代对文件夹中得文件夹重复操作
                    CopyDirectory(file, desfolderdir);//是目录就调用此方法
                }
                else   //否则文件处理
                {
                    string rightspath = Path.GetFileName(file);
                    // For example, file C:\data\a.txt with desfolderdir D:\bak\data gives
                    // D:\bak\data\a.txt.
                    rightspath = Path.Combine(desfolderdir, rightspath);  //想要截取最外面文件夹路径

                    // The destination folder is created only when a file has to go into it. A
                    // folder that holds only subfolders gets its path from the CreateDirectory
                    // call in the folder branch above instead.
                    if (!Directory.Exists(desfolderdir))
                    {
                        Directory.CreateDirectory(desfolderdir);
                    }
                    // File.Copy without the overwrite flag throws if the target file already
                    // exists. Copying into a folder that already holds a file of the same name
                    // stops at that point, and the files copied so far stay in place.
                    File.Copy(file, rightspath);
                }
            }
        }
    }
}
