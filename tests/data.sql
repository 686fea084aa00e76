-- Test data laid over the seeded database: two menus with three articles, two boards, two
-- download classes with three items.
insert into menu(menuName, hasAD) values('体育', 'false');
insert into adTable(admenuID, adContent) values(1, '新闻栏目广告');
insert into article(title, [from], [date], content, bigClass, keyWord, img) values('足球联赛开幕', '体育报', '2026/12/01', '足球联赛今天开幕。', 2, '联赛', '~/logo.svg');
insert into article(title, [from], [date], content, bigClass, keyWord) values('篮球联赛收官', '新闻社', '2026/12/02', '篮球联赛今天收官。', 1, '联赛');
insert into BBS_menu(menuName, belong) values('灌水区', 0);
insert into BBS_menu(menuName, belong) values('建议区', 0);
insert into myMenu(menuName) values('工具');
insert into myMenu(menuName) values('游戏');
insert into soft(softName, softMB, softImg, softClass, softContent, softDownAddr0, softDownAddr1, softDate)
    values('压缩工具', '2MB', '', 1, '压缩解压', 'http://a.example/zip0', 'http://a.example/zip1', '2026/12/03');
insert into soft(softName, softMB, softImg, softClass, softContent, softDownAddr0, softDownAddr1, softDate)
    values('看图工具', '1MB', '', 1, '看图', 'http://a.example/pic0', 'http://a.example/pic1', '2026/12/04');
insert into soft(softName, softMB, softImg, softClass, softContent, softDownAddr0, softDownAddr1, softDate)
    values('象棋游戏', '5MB', '', 2, '下象棋', 'http://a.example/chess0', 'http://a.example/chess1', '2026/12/05');
