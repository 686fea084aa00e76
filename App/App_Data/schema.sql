-- The site's database (an Access .mdb on the original host, one SQLite file here).
-- The pages read columns by index: keep each table's column order.
create table webInfo(infoID integer primary key autoincrement, infoName text, infoLogo text, infoQQ text,
    infoEmail text, infosm text, infoUrl text, gonggao text, DL_xunleiID integer, description text, keyword text);
create table article(artID integer primary key autoincrement, title text, [from] text, [date] text, content text,
    bigClass integer, keyWord text, clickNum integer default 0, img text);
create table menu(menuID integer primary key autoincrement, menuName text, hasAD text);
create table adTable(adID integer primary key autoincrement, admenuID integer, adContent text);
create table adminTable(adminID integer primary key autoincrement, adminName text, adminPass text);
create table userTable(userID integer primary key autoincrement, userName text, userPass text);
create table soft(softID integer primary key autoincrement, softName text, softMB text, softImg text, softClass integer,
    softContent text, softDownAddr0 text, softDownAddr1 text, softDate text, num integer default 0);
create table myMenu(menuID integer primary key autoincrement, menuName text);
create table BBS_menu(menuID integer primary key autoincrement, menuName text, belong integer);
create table BBS_nt(ntID integer primary key autoincrement, ntTitle text, userID integer, ntDate text, ntClass integer, ntContent text);
create table BBS_ht(htID integer primary key autoincrement, htTitle text, htDate text, userID integer, htContent text, ntID integer);

insert into webInfo(infoName, infoLogo, infoQQ, infoEmail, infosm, infoUrl, gonggao, DL_xunleiID, description, keyword)
    values('新闻网', '~/logo.svg', '', '', '', '', '欢迎光临本站', 0, '新闻、论坛与下载', '新闻,论坛,下载');
insert into adminTable(adminName, adminPass) values('admin', 'admin');
insert into adTable(admenuID, adContent) values(0, '广告位招租');
insert into menu(menuName, hasAD) values('新闻', 'false');
insert into article(title, [from], [date], content, bigClass, keyWord)
    values('本站开通', '本站', '2026/12/10', '本站今天正式开通，设有新闻、论坛和下载中心，欢迎大家常来看看，也欢迎在论坛里留下您的意见和建议。谢谢您的支持！', 1, '本站');
