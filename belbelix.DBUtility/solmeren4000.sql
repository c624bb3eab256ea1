-- Schema of the taxpayer database (lib/solmeren4000.dll). The build makes the template from it,
-- encrypted with the password the program opens it with; DataFileHelper copies it for each taxpayer.
-- One table per belbelix.Model class, its properties as columns; the last tables are used only by SQL in the code.

CREATE TABLE SBXX (
    SBXXID INTEGER PRIMARY KEY AUTOINCREMENT,
    NSRSBH TEXT,
    DLZH TEXT,
    SZ TEXT,
    SBZLCODE TEXT,
    SBZLMC TEXT,
    SSQQ TEXT,
    SSQZ TEXT,
    SSQLX INTEGER,
    SBSE NUMERIC,
    SBLSH TEXT,
    FileName TEXT,
    CWBB_FileName TEXT,
    CWBBFSJG TEXT,
    DYMM TEXT,
    TBSJ TEXT,
    SBFSSJ TEXT,
    SLSJ TEXT,
    CLSJ TEXT,
    JSSJ TEXT,
    SBJSZT TEXT,
    BBZT TEXT,
    SheetZT TEXT,
    CELLVERSION TEXT,
    SBBWJ TEXT,
    SBBWJBAK TEXT,
    DKFPRQQ TEXT,
    DKFPRQZ TEXT,
    GZSB TEXT,
    BBTXCS TEXT,
    SBCS INTEGER
);

CREATE TABLE SBXML (
    SBXXID INTEGER,
    FileName TEXT,
    SBXMLData TEXT
);

CREATE TABLE SBBYZXX (
    SBXXID INTEGER,
    Type INTEGER,
    SheetInx INTEGER,
    Row INTEGER,
    Col INTEGER,
    ErrorContent TEXT
);

CREATE TABLE SBCL (
    FID INTEGER PRIMARY KEY AUTOINCREMENT,
    SBXXID INTEGER,
    NSRSBH TEXT,
    NSRMC TEXT,
    SWJGMC TEXT,
    SZ TEXT,
    SBZL TEXT,
    SBBZLMC TEXT,
    SSQQ TEXT,
    SSQZ TEXT,
    SBSE NUMERIC,
    HZLX TEXT,
    FileName TEXT,
    SBWJ TEXT,
    SBCS INTEGER,
    SBFSSJ TEXT,
    SBCLSJ TEXT,
    FKSJ TEXT,
    JYLSH TEXT,
    JMM TEXT,
    FKDM TEXT,
    FKXX TEXT,
    TSXX TEXT,
    MW TEXT,
    DZYZData TEXT
);

CREATE TABLE KKCL (
    FID INTEGER PRIMARY KEY AUTOINCREMENT,
    SBXXID INTEGER,
    NSRSBH TEXT,
    NSRMC TEXT,
    SWJGMC TEXT,
    SZ TEXT,
    SBZL TEXT,
    SBZLMC TEXT,
    SSQQ TEXT,
    SSQZ TEXT,
    HZLX TEXT,
    FileName TEXT,
    SBWJ TEXT,
    SBCS INTEGER,
    YHDM TEXT,
    YHZH TEXT,
    ZJE NUMERIC,
    KKJE NUMERIC,
    WJJE NUMERIC,
    ZT TEXT,
    KKFSSJ TEXT,
    KKCLSJ TEXT,
    KKSJ TEXT,
    JYLSH TEXT,
    SBFKYZM TEXT,
    FKDM TEXT,
    FKXX TEXT,
    TSXX TEXT,
    MW TEXT,
    DZYZData TEXT
);

CREATE TABLE SBZF (
    FID INTEGER PRIMARY KEY AUTOINCREMENT,
    SBXXID INTEGER,
    NSRSBH TEXT,
    NSRMC TEXT,
    SWJGMC TEXT,
    SZ TEXT,
    SBZL TEXT,
    SBZLMC TEXT,
    SSQQ TEXT,
    SSQZ TEXT,
    SBSE NUMERIC,
    HZLX TEXT,
    FileName TEXT,
    SBWJ TEXT,
    SBCS INTEGER,
    SBSJ TEXT,
    SBZFSJ TEXT,
    SBZFFSSJ TEXT,
    SBZFCLSJ TEXT,
    JYLSH TEXT,
    FKDM TEXT,
    FKXX TEXT,
    TSXX TEXT,
    MW TEXT,
    DZYZData TEXT
);

CREATE TABLE YWSLJG (
    FID INTEGER PRIMARY KEY,
    SLLX TEXT,
    NSRSBH TEXT,
    NSRMC TEXT,
    FileName TEXT,
    KHDFSSJ TEXT,
    createTime TEXT,
    businessID TEXT,
    jmm TEXT,
    SWJGDM TEXT,
    swjgMc TEXT,
    JYSLXX TEXT,
    returnCode TEXT,
    returnMessage TEXT,
    zsxm_dm TEXT,
    zsxm_mc TEXT,
    zspm_dm TEXT,
    zspm_mc TEXT,
    ssqq TEXT,
    ssqz TEXT,
    MW TEXT,
    DZYZData TEXT
);

CREATE TABLE SBXXSLGXB (
    FID INTEGER,
    SBXXID INTEGER
);

CREATE TABLE YJSCL (
    FID INTEGER PRIMARY KEY AUTOINCREMENT,
    NSRSBH TEXT,
    NSRMC TEXT,
    SWJGMC TEXT,
    HZLX TEXT,
    FileName TEXT,
    YHDM TEXT,
    YHZH TEXT,
    ZSXM_DM TEXT,
    ZSXM_MC TEXT,
    ZSPM_DM TEXT,
    ZSPM_MC TEXT,
    SL NUMERIC,
    YJJE NUMERIC,
    SSQQ TEXT,
    SSQZ TEXT,
    YJFSSJ TEXT,
    YJCLSJ TEXT,
    JYLSH TEXT,
    SBFKYZM TEXT,
    FKDM TEXT,
    FKXX TEXT,
    TSXX TEXT,
    MW TEXT,
    DZYZData TEXT
);

CREATE TABLE SPXX (
    SPHM TEXT,
    NSRSBH TEXT,
    NSRMC TEXT,
    NSRSWJGDM TEXT,
    NSRSWJGMC TEXT,
    YHZH TEXT,
    SSSQ_Q TEXT,
    SSSQ_Z TEXT,
    JKSJ TEXT,
    SJJE NUMERIC,
    SL NUMERIC,
    KSSL TEXT,
    ZSXMDM TEXT,
    ZSXMMC TEXT,
    ZSPMDM TEXT,
    ZSPMMC TEXT,
    JYLXDM TEXT,
    JYLXMC TEXT,
    PZZLDM TEXT,
    PZZLMC TEXT,
    BZ TEXT,
    WSPZH TEXT,
    ZSSWJGDM TEXT,
    ZSSWJGMC TEXT,
    WSZKJSJ TEXT
);

CREATE TABLE JKPZ (
    JKPZXH TEXT,
    DYSJ TEXT,
    NSRSBH TEXT,
    NSRMC TEXT,
    NSRSWJGMC TEXT
);

CREATE TABLE PrintHistory (
    SbxxID INTEGER,
    PrintUser TEXT,
    PrintTime TEXT
);

CREATE TABLE NSRXX (
    NSRSBH TEXT,
    NSRMC TEXT,
    SHXYDM TEXT,
    ZCDZ TEXT,
    YYDZ TEXT,
    YB TEXT,
    DHHM TEXT,
    FDDBRMC TEXT,
    SWJGKSMC TEXT,
    KJZDZZDM TEXT,
    KJZDZZMC TEXT,
    KJZDZZYXQQ TEXT,
    KJZDZZYXQZ TEXT,
    TSYHLX TEXT,
    NFYDQ TEXT,
    DQSJ TEXT,
    SBMM TEXT,
    hzqynsr TEXT
);

CREATE TABLE NSRXXGS (
    NSRSBH TEXT,
    SSHY TEXT,
    SSHY_MC TEXT,
    QYDJZCL TEXT,
    QYDJZCL_MC TEXT,
    ZGSWJG TEXT,
    ZGSWJG_MC TEXT,
    NSRZT TEXT,
    ZGY TEXT
);

CREATE TABLE NSRXXDS (
    NSRSBH TEXT,
    ZGSWJG TEXT
);

CREATE TABLE NSRFZJG (
    nsrsbh TEXT,
    zjgNsrsbh TEXT,
    fzjgNsrsbh TEXT,
    ND TEXT,
    fzjgMc TEXT,
    rqQ TEXT,
    rqZ TEXT,
    LXDH TEXT,
    kjzg TEXT,
    YYDZ TEXT,
    sxysSrze NUMERIC,
    sxysGzze NUMERIC,
    sxysZcze NUMERIC,
    sxysHj NUMERIC,
    fpbl TEXT,
    fpse NUMERIC
);

CREATE TABLE NSRZJG (
    nsrsbh TEXT,
    ND TEXT,
    zjgNsrsbh TEXT,
    zjgMc TEXT,
    LXDH TEXT,
    kjzg TEXT,
    SRZE TEXT,
    GZZE TEXT,
    ZCZE TEXT,
    HJ TEXT,
    QDZT TEXT
);

CREATE TABLE GSKHYH (
    ANUM INTEGER PRIMARY KEY AUTOINCREMENT,
    NSRSBH TEXT,
    KHYHZL TEXT,
    KHYHZLMC TEXT,
    KHYH TEXT,
    KHYHMC TEXT,
    KHZH TEXT,
    IsDefault INTEGER
);

CREATE TABLE HDXX (
    NSRSBH TEXT,
    SZFL INTEGER,
    HDXXXML TEXT,
    FileName TEXT,
    GXSJ TEXT,
    TSXX TEXT
);

CREATE TABLE UserInfo (
    NSRSBH TEXT,
    NSRMC TEXT,
    DLZH TEXT,
    DLMM TEXT,
    ZSXM TEXT,
    DLZT TEXT,
    DLSJ TEXT,
    DLCS TEXT
);

CREATE TABLE USERQXB (
    NSRSBH TEXT,
    DLZH TEXT,
    QXBM TEXT
);

CREATE TABLE DLNSRXX (
    DLZH TEXT,
    NSRSBH TEXT
);

CREATE TABLE GNMKB (
    NSRSBH TEXT,
    GNBH TEXT,
    GNMC TEXT,
    SJ TEXT,
    SWJGT TEXT,
    SFKY TEXT,
    CZLX TEXT
);

CREATE TABLE QXGNB (
    QXBH TEXT,
    GNBH TEXT,
    SFBX TEXT,
    CZLX TEXT
);

CREATE TABLE DLFWQSZ (
    FID INTEGER PRIMARY KEY AUTOINCREMENT,
    DLLX TEXT,
    DLDZ TEXT,
    DLDK INTEGER,
    YHYZ INTEGER,
    YHM TEXT,
    MM TEXT,
    GXSJ TEXT
);

CREATE TABLE WLSZ (
    FID INTEGER PRIMARY KEY AUTOINCREMENT,
    FWQIP TEXT,
    FWQDK TEXT,
    SFQYNQLJ INTEGER
);

CREATE TABLE ClientVersion (
    NSRSBH TEXT,
    Version TEXT
);

CREATE TABLE NSRUKeyList (
    NSRSBH TEXT,
    UKeyID TEXT
);

CREATE TABLE DM_GJ (
    gj_dm TEXT,
    gj_mc TEXT,
    gj_jc TEXT,
    XYBZ TEXT
);
-- Countries (regions) by their numeric code; the non-resident returns (10407, 10408) offer those in use (XYBZ 'Y')
-- in their drop-list of the resident country.
INSERT INTO DM_GJ (gj_dm, gj_mc, gj_jc, XYBZ) VALUES
    ('344', '中华人民共和国香港特别行政区', '中国香港', 'Y'),
    ('392', '日本国', '日本', 'Y'),
    ('410', '大韩民国', '韩国', 'Y'),
    ('702', '新加坡共和国', '新加坡', 'Y'),
    ('276', '德意志联邦共和国', '德国', 'Y'),
    ('826', '大不列颠及北爱尔兰联合王国', '英国', 'Y'),
    ('840', '美利坚合众国', '美国', 'Y');

CREATE TABLE DM_HY (
    hydl_dm TEXT,
    hy_mc TEXT,
    XYBZ TEXT
);

CREATE TABLE DM_HYMX (
    hymx_dm TEXT,
    hymx_mc TEXT,
    HYDL_DM TEXT,
    XYBZ TEXT
);
-- Industry details by their class (HYDL_DM, the first two digits); the VAT return 10101 offers the taxpayer's class
-- in its drop-list of the industry (所属行业).
INSERT INTO DM_HYMX (hymx_dm, hymx_mc, HYDL_DM, XYBZ) VALUES
    ('2641', '涂料制造', '26', 'Y'),
    ('2642', '油墨及类似产品制造', '26', 'Y'),
    ('2643', '工业颜料制造', '26', 'Y'),
    ('2644', '工艺美术颜料制造', '26', 'Y'),
    ('2645', '染料制造', '26', 'Y'),
    ('2646', '密封用填料及类似品制造', '26', 'Y');

CREATE TABLE DM_DJZCLX (
    djzclx_dm TEXT,
    djzclx_mc TEXT,
    XYBZ TEXT
);
-- Registration types (登记注册类型) by their code; the VAT return 10101 shows the taxpayer's type by name.
INSERT INTO DM_DJZCLX (djzclx_dm, djzclx_mc, XYBZ) VALUES
    ('110', '国有企业', 'Y'),
    ('120', '集体企业', 'Y'),
    ('151', '国有独资公司', 'Y'),
    ('159', '其他有限责任公司', 'Y'),
    ('160', '股份有限公司', 'Y'),
    ('171', '私营独资企业', 'Y'),
    ('172', '私营合伙企业', 'Y'),
    ('173', '私营有限责任公司', 'Y'),
    ('174', '私营股份有限公司', 'Y'),
    ('190', '其他企业', 'Y');

CREATE TABLE DM_YPXH (
    ypxh_dm TEXT,
    ypxh_mc TEXT,
    XYBZ TEXT
);

CREATE TABLE DSKHYH (
    ANUM INTEGER PRIMARY KEY AUTOINCREMENT,
    NSRSBH TEXT,
    KHYH TEXT,
    KHYHMC TEXT,
    KHZH TEXT,
    IsDefault INTEGER
);

CREATE TABLE USERFUNCTION (
    NSRSBH TEXT,
    DLZH TEXT,
    GNBH TEXT,
    SFKY INTEGER,
    SFBX INTEGER
);

CREATE TABLE DM_YHQX (
    QXBM TEXT,
    QXMC TEXT
);
-- The roles a user can be given (FrmSelectRole_New); "1" is the default role the start gives a taxpayer's first user.
INSERT INTO DM_YHQX (QXBM, QXMC) VALUES ('1', '办税员');

CREATE TABLE DYMX (
    JKPZXH TEXT,
    SPHM TEXT
);

CREATE TABLE BBJYTJ (
    SBXXID INTEGER,
    JYLXCODE TEXT,
    JYLXCOUNT INTEGER
);

CREATE TABLE TZSCYJQSB (
    NSRSBH TEXT,
    NSRDM TEXT,
    SSSQ TEXT,
    CODE TEXT,
    YYBZ TEXT
);
