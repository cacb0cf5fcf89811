-- 数据库结构：程序第一次访问数据库时，若 DataBase\Acount.db 不存在，按本文件创建。
-- 账套
create table master(id integer primary key autoincrement, ztmc text, dwmc text, csh text);
-- 科目：Function.FindNode 按位置读取，3、4 为图标序号，5 为科目代码，6 为科目名称
create table whkm(id integer primary key autoincrement, ztid integer, parent text, tpxh text, xztpxh text, kmdm text, kmmc text, jdfs text, slhs text, jy text, jzkmdm text, jzkmmc text);
-- 会计期间：tjz 记账，tzz 结账
create table acount_zz(id integer primary key autoincrement, tzq text, tjz text, tzz text, tztid integer, tf text, tb text);
-- 凭证分录：kmdm 一级科目，kmmx/mxnr 明细科目代码与名称
create table zbxsb(id integer primary key autoincrement, ztid integer, zq text, pzh text, pzrq text, zy text, kmdm text, kmmc text, kmmx text, mxnr text, jf numeric, df numeric, jdfs text, slhs numeric, pzzf text, xjllxmdm text, xjllxmmc text);
-- 科目余额、汇总、汇总余额、现金流量
create table zbyeb(kmdm text, kmmc text, zq text, jf numeric, df numeric, jdfs text, ztid integer);
create table zbhzb(kmdm text, kmmc text, zq text, jf numeric, df numeric, jdfs text, ztid integer);
create table zbhzye(kmdm text, kmmc text, zq text, sjf numeric, sdf numeric, hjf numeric, hdf numeric, bjf numeric, bdf numeric, jdfs text, ztid integer);
create table zbxjjlb(ztid integer, xjllxmdm text, xjllxmmc text, bjje numeric, hjje numeric, zq text);
-- 月末结账用的中间表
create table [#zbhzye](kmdm text, kmmc text, zq text, sjf numeric, sdf numeric, hjf numeric, hdf numeric, bjf numeric, bdf numeric, jdfs text, ztid integer);
create table [#ZbXjjlb](ztid integer, xjllxmdm text, xjllxmmc text, bjje numeric, hjje numeric, zq text);
create table [#ZbXjjlb2](ztid integer, xjllxmdm text, xjllxmmc text, bjje numeric, hjje numeric, zq text);
-- 凭证视图
create view view_pz_hs as select ztid as 账套代码, zq as 账期, jf as 借方金额, xjllxmdm as 现金流量代码, xjllxmmc as 现金流量名称 from zbxsb;
create view pzcx as select 0 as 选择, pzh as 凭证号, zy as 摘要, kmdm as 科目代码, kmmc as 科目名称, kmmx as 科目明细, mxnr as 明细内容, jf as 借方金额, df as 贷方金额, pzrq as 凭证日期, zq as 账期, ztid as 账套代码 from zbxsb;
