/*
 * Provides the site's data and sign-in layer as static methods on db. Each method that touches the
 * database gets a new Jet OLE DB connection from Con, opens it, runs its SQL or fills one DataSet,
 * and closes it before returning, so no connection or other state is shared between calls. The
 * methods cover site settings and the notice, articles and menus, ads, a download catalogue, a
 * forum, and members. Text values mostly go through positional ? parameters, whose add order must
 * match the placeholder order, while integer ids are joined into the SQL text. Member sign-in
 * pairs hashPass, which stores salted PBKDF2 hashes, with a cookie holding a FormsAuthentication
 * ticket that checkTicket verifies.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Security.Cryptography;

/// <summary>
/// Only static members are used and nothing is kept between calls. The ordering needs are inside
/// single methods: reg calls getUserId before inserting, and checkUser calls hashPass with the
/// stored value.
/// </summary>
public class db
{
	public db()
	{
	}

     public static OleDbConnection Con()
     {
         // The conn setting holds an application-relative path to the Access file, not a full
         // connection string. MapPath turns it into a disk path and the Jet 4.0 provider prefix is
         // added. HttpContext.Current is needed, so calling this outside a web request fails.
         string strCon = "provider=microsoft.jet.oledb.4.0;data source=" + HttpContext.Current.Server.MapPath(ConfigurationManager.ConnectionStrings["conn"].ConnectionString);
         OleDbConnection myCon = new OleDbConnection(strCon);
         // Returned unopened; every caller opens and closes its own instance.
         return myCon;
     }

    #region 1,关于网站
     //获取网站信息
     public static DataSet getInfo()
     {
         // Fills one table with every column and row of webInfo. The webInfo updates below have no
         // WHERE clause, so they change every row of this table.
         OleDbConnection con = Con();
         con.Open();
         String sql = "select * from webInfo";
         OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
         DataSet ds = new DataSet();
         da.Fill(ds);
         con.Close();
         return ds;
     }
    #endregion

     //注册
     public static bool reg(String userName, String pass)
     {
         // getUserId returns 0 when no row matches, because Convert.ToInt32 maps the null from
         // ExecuteScalar to 0. Any other value means the name is taken, and nothing is inserted.
         if (getUserId(userName) != 0)
         {
             return false;
         }
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand myOleDbCommand = new OleDbCommand();
         myOleDbCommand.Connection = con;
         myOleDbCommand.CommandText = "insert into userTable(userName,userPass) values(?,?)";
         myOleDbCommand.Parameters.AddWithValue("@userName", userName ?? "");
         // Stores the value as salt:hash, built with a fresh random salt because saved is null.
         // checkUser later reads this string back to recover the salt.
         myOleDbCommand.Parameters.AddWithValue("@userPass", hashPass(pass, null));
         myOleDbCommand.ExecuteNonQuery();
         con.Close();
         return true;
     }

     public static void addClickNum(int artID)
     {
          OleDbConnection con = Con();
          con.Open();
          // An artID with no row updates nothing and raises no error.
          String sql = "update article set clickNum=clickNum+1 where artID=" + artID;
          OleDbCommand com = new OleDbCommand(sql, con);
          com.ExecuteNonQuery();
          con.Close();
     }


     public static String getMenuName(int menuID)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "select menuName from menu where menuID=" + menuID;
         // ExecuteScalar returns null when no menu has this id, so ToString throws
         // NullReferenceException. A NULL column value comes back as DBNull, which gives an empty
         // string.
         String menuName = com.ExecuteScalar().ToString();
         con.Close();
         return menuName;
     }

     public static String getKeyWord(int artID)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "select keyWord from article where artID=" + artID;
         // This has the same behaviour as getMenuName: a missing article throws, and a NULL
         // keyWord gives an empty string.
         String keyWord = com.ExecuteScalar().ToString();
         con.Close();
         return keyWord;
     }

     public static String getTitle(int artID)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "select title from article where artID=" + artID;
         String title = com.ExecuteScalar().ToString();
         con.Close();
         return title;
     }


     //获得其他信息
     public static DataSet getOtherInfo(String keyWords)
     {
         // For example, "news,sport" splits into two words, which adds one " or title LIKE ?" and
         // the parameters %news% and %sport%. Spaces are kept, so "news, sport" searches "%
         // sport%". An empty string still gives one empty word, so the pattern is %% and matches
         // any title. Null throws here, before a connection is opened.
         String[] keyWord = keyWords.Split(',');

         OleDbConnection con = Con();
         con.Open();
         // top 10 caps the rows however many words match, and there is no ORDER BY to choose which
         // ten.
         String sql = "select top 10 artID,title from article where title LIKE ?";
         for (int i = 1; i < keyWord.Length; i++)
         {
             sql += " or title LIKE ?";

         }
         OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
         // OLE DB binds by position and ignores the @kw names, so the i-th parameter fills the
         // i-th ?. This loop's count equals the number of LIKE clauses built above.
         for (int i = 0; i < keyWord.Length; i++)
         {
             da.SelectCommand.Parameters.AddWithValue("@kw" + i, "%" + keyWord[i] + "%");
         }
         DataSet ds = new DataSet();
         da.Fill(ds);
         con.Close();
         return ds;
     }


     public static bool infoModify(String webName, String webQQ, String webEmail, String webSM, String addr, String keyWord, String description)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // With no WHERE clause, every webInfo row gets these values. The seven parameters below
         // keep the order of the seven ? marks, and addr is written to infoUrl. Null arguments
         // become empty strings.
         com.CommandText = "update webInfo set infoName=?,infoQQ=?,infoEmail=?,infosm=?,infoUrl=?,keyword=?,description=?";
         com.Parameters.AddWithValue("@infoName", webName ?? "");
         com.Parameters.AddWithValue("@infoQQ", webQQ ?? "");
         com.Parameters.AddWithValue("@infoEmail", webEmail ?? "");
         com.Parameters.AddWithValue("@infosm", webSM ?? "");
         com.Parameters.AddWithValue("@infoUrl", addr ?? "");
         com.Parameters.AddWithValue("@keyword", keyWord ?? "");
         com.Parameters.AddWithValue("@description", description ?? "");
         com.ExecuteNonQuery();
         con.Close();
         // The result is true whenever this line is reached; a database failure surfaces as an
         // exception from ExecuteNonQuery instead.
         return true;

     }

     //修改前台公告
     public static bool gonggaoModify(String newgonggao)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // Again there is no WHERE clause, so the notice text is written into every row.
         com.CommandText = "update webInfo set gonggao=?";
         com.Parameters.AddWithValue("@gonggao", newgonggao ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;

     }
     //获得前台公告

     public static string getGg()
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "select gonggao from webInfo";
         // Reads gonggao from the first row returned. An empty webInfo table makes ExecuteScalar
         // return null, and ToString then throws.
         string gg = com.ExecuteScalar().ToString();
         con.Close();
         return gg;
     }



     public static DataSet getAD()
     {
         OleDbConnection con = Con();
         con.Open();
         // The left join keeps ads whose admenuID matches no menu; their menuName comes back NULL.
         String sql = "select adID,m.menuName,adContent from adTable left join menu as m on adTable.admenuID = m.menuID";
         OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
         DataSet ds = new DataSet();
         da.Fill(ds);
         con.Close();
         return ds;
     }

     public static bool addNewAD(int menuID, String adContent)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // menuID is written into the SQL text as a quoted literal, while adContent is the single
         // positional parameter.
         com.CommandText = "insert into adTable(admenuID,adContent) values('" + menuID + "',?)";
         com.Parameters.AddWithValue("@adContent", adContent ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }
     public static String getAdContent(int adID)
     {

         OleDbConnection con = Con();
         con.Open();
         String sql = "select adContent from adTable where adID=" + adID;
         OleDbCommand com = new OleDbCommand(sql, con);
         String adContent = com.ExecuteScalar().ToString();
         con.Close();
         return adContent;
     }

     public static String getAdContentByMenuId(int menuID)
     {
         OleDbConnection con = Con();
         con.Open();
         // If several ads share a menu, ExecuteScalar gives the first row's adContent. If there is
         // none, ToString throws on the null.
         String sql = "select adContent from adTable where admenuID=" + menuID;
         OleDbCommand com = new OleDbCommand(sql, con);
         String adContent = com.ExecuteScalar().ToString();
         con.Close();
         return adContent;

     }
     public static bool modifyAD(int adID, String adContent)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "update adTable set adContent=? where admenuID=" + adID;
         com.Parameters.AddWithValue("@adContent", adContent ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }


     public static bool addArticle(String title, String from, String date, String content, String bigClass, String keyWord)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // from and date are bracketed because they are reserved words in Jet SQL. The date and
         // bigClass values arrive as strings and are bound as text parameters in the listed order.
         com.CommandText = "insert into article(title,[from],[date],content,bigClass,keyWord) values(?,?,?,?,?,?)";
         com.Parameters.AddWithValue("@title", title ?? "");
         com.Parameters.AddWithValue("@from", from ?? "");
         com.Parameters.AddWithValue("@date", date ?? "");
         com.Parameters.AddWithValue("@content", content ?? "");
         com.Parameters.AddWithValue("@bigClass", bigClass ?? "");
         com.Parameters.AddWithValue("@keyWord", keyWord ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }

     public static DataSet getArticle(int artID)
     {
         OleDbConnection con = Con();
         con.Open();
         // When the id is absent, the table comes back with zero rows rather than throwing as the
         // scalar getters do.
         String sql = "select * from article where artID=" + artID;
         OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
         DataSet ds = new DataSet();
         da.Fill(ds);
         con.Close();
         return ds;
     }

     public static DataSet getArticleTop()
     {
         OleDbConnection con = Con();
         con.Open();
         // With no ORDER BY, which article counts as first is left to the engine.
         String sql = "select top 1 * from article";
         OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
         DataSet ds = new DataSet();
         da.Fill(ds);
         con.Close();
         return ds;
     }

     public static DataSet getArticleTop5()
     {
         OleDbConnection con = Con();
         con.Open();
         // Only articles with a non-null img qualify. Fewer than five such rows simply give fewer
         // rows.
         String sql = "select top 5 * from article where img is not NULL";
         OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
         DataSet ds = new DataSet();
         da.Fill(ds);
         con.Close();
         return ds;
     }
	
	


     public static int getMenuId(int artID)
     {
         OleDbConnection con = Con();
         con.Open();
         String sql = "select bigClass from article where artID=" + artID;
         OleDbCommand com = new OleDbCommand(sql, con);
         // bigClass is read as text and parsed. A non-numeric or NULL value throws
         // FormatException, and a missing article throws NullReferenceException. addArticle stores
         // bigClass from a string, so it has to hold an integer for this parse to succeed.
         int n = int.Parse(com.ExecuteScalar().ToString());
         con.Close();
         return n;
     }

     public static bool artModify(int artID, String title, String from, String date, String content, String bigClass, String keyWord)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // The six ? marks come before the inlined artID, so the six parameters below bind to them
         // in order.
         com.CommandText = "update article set title=?,[from]=?,[date]=?,content=?,bigClass=?,keyWord=? where artID=" + artID;
         com.Parameters.AddWithValue("@title", title ?? "");
         com.Parameters.AddWithValue("@from", from ?? "");
         com.Parameters.AddWithValue("@date", date ?? "");
         com.Parameters.AddWithValue("@content", content ?? "");
         com.Parameters.AddWithValue("@bigClass", bigClass ?? "");
         com.Parameters.AddWithValue("@keyWord", keyWord ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }


     public static bool addMenu(String menuName)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // New menus start with hasAD set to the literal 'false'.
         com.CommandText = "insert into menu(menuName,hasAD) values(?,'false')";
         com.Parameters.AddWithValue("@menuName", menuName ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }

     public static bool modifyMenu(int menuID, String menuName)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "update menu set menuName=? where menuID=" + menuID;
         com.Parameters.AddWithValue("@menuName", menuName ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }
	
	
	
	
	
	
	
	
	public static bool login(string userName,string pass)
	  {
		  OleDbConnection con = Con();
		  con.Open();
		  OleDbCommand com = new OleDbCommand();
		  com.Connection = con;
		  // Checks adminTable, which is separate from the members' userTable. pass is matched
		  // exactly as given, with no hashPass call.
		  com.CommandText = "select * from adminTable where adminName=? and adminPass=?";
		  com.Parameters.AddWithValue("@adminName", userName ?? "");
		  com.Parameters.AddWithValue("@adminPass", pass ?? "");
		  OleDbDataReader odr = com.ExecuteReader();
		  // Read returns true when at least one row matches. The reader is closed before the
		  // connection is closed.
		  bool found = odr.Read();
		  odr.Close();
		  con.Close();
		  if(found)
		  {
			  return true;
		  }
		  else
		  {
			  return false;
		  }
		  
		  
	  }

     public static bool dbbeifeng(String oldDB, String newDB, String Ope)
     {
         // "bf" copies App_Data/newDB to backup/oldDB, and "hy" copies backup/oldDB to
         // App_Data/newDB. Both overwrite an existing target, and a missing source makes CopyTo
         // throw FileNotFoundException. Any other Ope returns false without touching files.
         if (Ope == "bf")
         {
             FileInfo fi = new FileInfo(HttpContext.Current.Server.MapPath("~/App_Data/") + newDB);
             fi.CopyTo(HttpContext.Current.Server.MapPath("~/backup/") + oldDB, true);
             return true;
         }
         else if (Ope == "hy")
         {
             FileInfo fi = new FileInfo(HttpContext.Current.Server.MapPath("~/backup/") + oldDB);
             fi.CopyTo(HttpContext.Current.Server.MapPath("~/App_Data/") + newDB, true);
             return true;
         }
         else { return false; }
     }


     //--------------------------DL开始-------------------------------------------------

     public static DataSet getSoftInfo(int softID)
     {
         OleDbConnection con = Con();
         con.Open();
         // An unknown softID gives an empty table, not an exception.
         String sql = "select * from soft where softID=" + softID;
         OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
         DataSet ds = new DataSet();
         da.Fill(ds);
         con.Close();
         return ds;
     }


     public static String getClassById(int id)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // Download categories live in myMenu, separate from the article menu table used by
         // getMenuName.
         com.CommandText = "select menuName from myMenu where menuID=" + id;
         String menuName = com.ExecuteScalar().ToString();
         con.Close();
         return menuName;
     }

     public static string getSoftNameById(int id)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "select softName from soft where softID=" + id;
         String softName = com.ExecuteScalar().ToString();
         con.Close();
         return softName;
     }

     public static string getClassIdById(int id)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "select softClass from soft where softID=" + id;
         // softClass is returned as a string. DL_MenuHasChild compares this column against myMenu
         // ids.
         String softClass = com.ExecuteScalar().ToString();
         con.Close();
         return softClass;
     }

     public static void addDownNum(int id)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // Increments the download counter; an unknown id changes nothing.
         com.CommandText = "update soft set num=num+1 where softID=" + id;
         com.ExecuteNonQuery();
         con.Close();
     }

     public static string getDownAddrById(int id)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // Only softDownAddr1 is read here, although DL_Add and DL_Modify also write
         // softDownAddr0.
         com.CommandText = "select softDownAddr1 from soft where softID=" + id;
         String addr = com.ExecuteScalar().ToString();
         con.Close();
         return addr;
     }
     public static string getXunleiID()
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "select DL_xunleiID from webInfo";
         String xunleiID = com.ExecuteScalar().ToString();
         con.Close();
         return xunleiID;
     }


     public static bool DL_Add(String softName, String softMB, string softImg, string softClass, string softContent, string addr0, string addr1, string softDate)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // The eight ? marks are bound in the order of the parameters below. Every value,
         // including softMB and softDate, is bound as a string, and null becomes an empty string.
         com.CommandText = "insert into soft(softName,softMB,softImg,softClass,softContent,softDownAddr0,softDownAddr1,softDate) values(?,?,?,?,?,?,?,?)";
         com.Parameters.AddWithValue("@softName", softName ?? "");
         com.Parameters.AddWithValue("@softMB", softMB ?? "");
         com.Parameters.AddWithValue("@softImg", softImg ?? "");
         com.Parameters.AddWithValue("@softClass", softClass ?? "");
         com.Parameters.AddWithValue("@softContent", softContent ?? "");
         com.Parameters.AddWithValue("@softDownAddr0", addr0 ?? "");
         com.Parameters.AddWithValue("@softDownAddr1", addr1 ?? "");
         com.Parameters.AddWithValue("@softDate", softDate ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }

     public static bool DL_Modify(String softName, String softMB, string softImg, string softClass, string softContent, string addr0, string addr1, string softDate, int softID)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // The text is built from three pieces. softID is appended last as a literal, after all
         // eight placeholders.
         com.CommandText = "update soft set softName=?,softMB=?,softImg=?,softClass=?,softContent=?" +
             ",softDownAddr0=?,softDownAddr1=?,softDate=?" +
             " where softID=" + softID;
         com.Parameters.AddWithValue("@softName", softName ?? "");
         com.Parameters.AddWithValue("@softMB", softMB ?? "");
         com.Parameters.AddWithValue("@softImg", softImg ?? "");
         com.Parameters.AddWithValue("@softClass", softClass ?? "");
         com.Parameters.AddWithValue("@softContent", softContent ?? "");
         com.Parameters.AddWithValue("@softDownAddr0", addr0 ?? "");
         com.Parameters.AddWithValue("@softDownAddr1", addr1 ?? "");
         com.Parameters.AddWithValue("@softDate", softDate ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }

     //大类-------------------------------------------
     public static bool DL_menu_Modify(int menuID, String menuName)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "update myMenu set menuName=? where menuID=" + menuID;
         com.Parameters.AddWithValue("@menuName", menuName ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }

     public static bool DL_menu_Add(String menuName)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "insert into myMenu(menuName) values(?)";
         com.Parameters.AddWithValue("@menuName", menuName ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }

     public static bool DL_menu_Del(int menuID)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // Deletes the category whether or not soft rows still point at it. DL_MenuHasChild is the
         // separate check for that.
         com.CommandText = "delete from myMenu where menuID=" + menuID;
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }

     public static bool DL_MenuHasChild(int menuID)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // Any soft row whose softClass equals menuID counts, and only the first row is read.
         com.CommandText = "select * from soft where softClass=" + menuID;
         OleDbDataReader odr = com.ExecuteReader();
         bool found = odr.Read();
         odr.Close();
         con.Close();
         if (found)
         {
             return true;
         }
         else
         {
             return false;
         }
     }
     //DL结束
     //----------------------------------------------BBS开始
     public static String getBBSMenuName(int menuID)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "select menuName from BBS_menu where menuID=" + menuID;
         String menuName = com.ExecuteScalar().ToString();
         con.Close();
         return menuName;
     }

     //发帖
     public static bool addNt(String ntTitle, int userID, String ntDate, String ntClass, string ntContent)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // userID is inlined as a quoted literal between the ntTitle and ntDate marks. The four
         // parameters below therefore fill the remaining ? marks in the order title, date, class,
         // content.
         com.CommandText = "insert into BBS_nt(ntTitle,userID,ntDate,ntClass,ntContent) values(?,'" +
             userID + "',?,?,?)";
         com.Parameters.AddWithValue("@ntTitle", ntTitle ?? "");
         com.Parameters.AddWithValue("@ntDate", ntDate ?? "");
         com.Parameters.AddWithValue("@ntClass", ntClass ?? "");
         com.Parameters.AddWithValue("@ntContent", ntContent ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }
     //回帖
     public static bool addHt(String htTitle, String htDate, int userID, String htContent, int ntID)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // Here the ? marks are htTitle, htDate and htContent, while userID and ntID are inlined.
         // The three parameters are added in that same order.
         com.CommandText = "insert into BBS_ht(htTitle,htDate,userID,htContent,ntID) values(?,?,'"
             + userID + "',?,'" + ntID + "')";
         com.Parameters.AddWithValue("@htTitle", htTitle ?? "");
         com.Parameters.AddWithValue("@htDate", htDate ?? "");
         com.Parameters.AddWithValue("@htContent", htContent ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }

     public static String getNtTitle(int ntID)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "select ntTitle from BBS_nt where ntID=" + ntID;
         String ntTitle = com.ExecuteScalar().ToString();
         con.Close();
         return ntTitle;
     }

     public static int getBBSMenuID(int ntID)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "select ntClass from BBS_nt where ntID=" + ntID;
         // ntClass is parsed to an int, so it has to hold a numeric BBS_menu id. A missing post
         // throws NullReferenceException.
         int menuID = int.Parse(com.ExecuteScalar().ToString());
         con.Close();
         return menuID;
     }

     //修改大类
     public static bool bbsMenuModify(int menuID, String menuName)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "update BBS_menu set menuName=? where menuID=" + menuID;
         com.Parameters.AddWithValue("@menuName", menuName ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }

     //删除大类
     public static bool bbsMenuDel(int menuID)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // Removes only this menu row. Submenus with belong equal to menuID and posts in BBS_nt
         // are left in place, and bbsMenuHasChild is the separate check for submenus.
         com.CommandText = "delete from BBS_menu where menuID=" + menuID;
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }
     //大类是否有子类
     public static bool bbsMenuHasChild(int menuID)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // BBS menus form a tree through belong, which holds a parent menu id. Any row pointing at
         // menuID means that menu has a submenu.
         com.CommandText = "select * from BBS_menu where belong=" + menuID;
         OleDbDataReader odr = com.ExecuteReader();
         bool found = odr.Read();
         odr.Close();
         con.Close();
         if (found)
         {
             return true;
         }
         else
         {
             return false;
         }
     }

     //添加大类
     public static bool BBS_menu_Add(String menuName, String belong)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // belong is bound as a string; bbsMenuHasChild matches this column against a parent's
         // menuID.
         com.CommandText = "insert into BBS_menu(menuName,belong) values(?,?)";
         com.Parameters.AddWithValue("@menuName", menuName ?? "");
         com.Parameters.AddWithValue("@belong", belong ?? "");
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }

     //删除帖子
     public static bool bbsTieDel(int ntID)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         // Removes the post only. Replies in BBS_ht that carry this ntID are not deleted here.
         com.CommandText = "delete from BBS_nt where ntID=" + ntID;
         com.ExecuteNonQuery();
         con.Close();
         return true;
     }
     //---------------------------------------------------------------------------------BBS结束

     //--------------------------------------------------------------------------------cookie认证开始


     public static void SetCookies(String userName, String pass, int expiresDay)
     {
         //设置cookie的发放与过期，cookie中存加密的登陆票据而不存密码
         HttpCookie Cookie = new HttpCookie("bbsCookie");

         // The user name is stored in clear text next to the ticket. checkTicket compares the two,
         // so editing the name alone fails the check.
         Cookie.Values.Add("userName", userName);
         // The ticket timeout is in minutes: expiresDay 7 gives 7*24*60 = 10080, which matches the
         // cookie's own expiry. Encrypt uses the site's machine key, so Decrypt reads the ticket
         // back only under the same key.
         Cookie.Values.Add("ticket", FormsAuthentication.Encrypt(new FormsAuthenticationTicket(userName, true, expiresDay * 24 * 60)));
         Cookie.Expires = DateTime.Now.AddDays(expiresDay);
         HttpContext.Current.Response.Cookies.Add(Cookie);
     }

     public static bool checkCookie()
     {
         if (HttpContext.Current.Request.Cookies["bbsCookie"] != null)
         {
             HttpCookie Cookie = HttpContext.Current.Request.Cookies["bbsCookie"];
             // A bbsCookie without a userName value makes this ToString throw
             // NullReferenceException.
             string userName = Cookie.Values["userName"].ToString();
             // Passes only when the ticket decrypts, has not expired, and names this same user.
             if (checkTicket(userName, Cookie.Values["ticket"]))
             {
                 return true;
             }

         }
         return false;
     }

     public static void clearCookies()
     {
         if (HttpContext.Current.Request.Cookies["bbsCookie"] != null)
         {
             // Browsers drop a cookie whose expiry is in the past, so this blank replacement dated
             // yesterday removes bbsCookie. It is sent only when the request carried that cookie.
             HttpCookie Cookie = new HttpCookie("bbsCookie");

             Cookie.Values.Add("userName", "");
             Cookie.Values.Add("ticket", "");
             Cookie.Expires = DateTime.Now.AddDays(-1);

             HttpContext.Current.Response.Cookies.Add(Cookie);
         }
     }

     public static String returnName()
     {
         if (HttpContext.Current.Request.Cookies["bbsCookie"] != null)
         {
             HttpCookie Cookie = HttpContext.Current.Request.Cookies["bbsCookie"];
             string userName = Cookie.Values["userName"].ToString();
             if (checkTicket(userName, Cookie.Values["ticket"]))
             {
                 return userName;
             }

         }

         // This fixed fallback text is returned whenever there is no cookie or the ticket fails.
         return "未登陆";
     }
     //验证cookie中的登陆票据
     public static bool checkTicket(String userName, String ticket)
     {
         // FormsAuthentication.Decrypt throws ArgumentException on a null or empty string, so
         // those cases return false first.
         if (String.IsNullOrEmpty(ticket))
         {
             return false;
         }
         FormsAuthenticationTicket t = FormsAuthentication.Decrypt(ticket);
         // Expired is judged from the ticket's own expiration time. The check therefore holds even
         // if a browser keeps the cookie past that time.
         return t != null && !t.Expired && t.Name == userName;
     }

     //密码加盐哈希，存为“盐:哈希”；saved为已存的值时用它的盐，为null时取新盐
     public static String hashPass(String pass, String saved)
     {
         // When saved is null, 16 is the salt length and a new random salt is generated. Otherwise
         // the salt is the Base64 text before the first colon of saved. Both paths use 10000
         // iterations with this constructor's default HMAC-SHA1.
         Rfc2898DeriveBytes kdf = saved == null ? new Rfc2898DeriveBytes(pass ?? "", 16, 10000)
             : new Rfc2898DeriveBytes(pass ?? "", Convert.FromBase64String(saved.Split(':')[0]), 10000);
         // The 16 salt bytes encode to 24 Base64 characters and the 32 hash bytes to 44, giving a
         // 69-character salt:hash string. The same pass with the same saved salt always gives the
         // same string, and checkUser relies on that.
         return Convert.ToBase64String(kdf.Salt) + ":" + Convert.ToBase64String(kdf.GetBytes(32));
     }

     //验证用户
     public static bool checkUser(String userName, String pass)
     {
         OleDbConnection con = Con();
         con.Open();
         // Looks up the stored salt:hash by name only; the password is compared in C#, not in SQL.
         String sql = "select userPass from userTable where userName=?";

         OleDbCommand com = new OleDbCommand(sql, con);
         com.Parameters.AddWithValue("@userName", userName ?? "");
         OleDbDataReader odr = com.ExecuteReader();
         // With no matching user, Read is false and hashPass is never called. Otherwise the stored
         // string supplies its own salt, so a correct password reproduces it exactly. If names
         // repeat, only the first row is compared.
         bool found = odr.Read() && odr[0].ToString() == hashPass(pass, odr[0].ToString());
         odr.Close();
         con.Close();
         return found;
     }
     //--------------------------------------------------------------------------------cookie认证结束
     public static int getUserId(String userName)
     {
         OleDbConnection con = Con();
         con.Open();
         OleDbCommand com = new OleDbCommand();
         com.Connection = con;
         com.CommandText = "select userID from userTable where userName=?";
         com.Parameters.AddWithValue("@userName", userName ?? "");
         // Convert.ToInt32 turns the null that ExecuteScalar gives for an unknown name into 0, and
         // reg treats 0 as not yet registered.
         int userID = Convert.ToInt32(com.ExecuteScalar());
         con.Close();
         return userID;
     }
   
}
