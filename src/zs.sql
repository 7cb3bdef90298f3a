-- 知识管理数据库结构及默认数据
CREATE TABLE MenuSort (Mid TEXT PRIMARY KEY, Mname TEXT, Mifpassword TEXT DEFAULT 'False');
CREATE TABLE LoreManage (Lmid INTEGER PRIMARY KEY, Lmenusort TEXT, Lcaption TEXT, Lkeyword TEXT, Lcontent TEXT, Lappendix TEXT,
  Lsetupdate TEXT, Lisdelete TEXT DEFAULT '0', FJSL INTEGER DEFAULT 0);
CREATE TABLE MenuCoding (MConeid INTEGER, MCtwoid INTEGER, MCthreeid INTEGER);
INSERT INTO MenuCoding VALUES (2, 2, 2);
CREATE TABLE MenuPath (MPHlore TEXT, MPHappendix TEXT);
INSERT INTO MenuPath VALUES ('', '');
CREATE TABLE Menupassword (MPpassword TEXT);
INSERT INTO Menupassword VALUES ('');
CREATE TABLE Task (taskID INTEGER, shanchu TEXT DEFAULT '0');
CREATE TABLE TaskDeal (TaskID INTEGER, zlbh TEXT);
CREATE TABLE RiZhi (Rcontent TEXT, Rtime TEXT);
