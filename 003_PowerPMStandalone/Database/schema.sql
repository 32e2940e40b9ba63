-- PowerPMStandalone 数据库结构（SQLite）。数据库文件不存在时，SharedUtility.ConnectToDatabase 用本文件创建它。

-- 日历。clndr_id = 1 为默认日历，不能删除。
create table calendar (
    clndr_id     INTEGER PRIMARY KEY,
    clndr_name   TEXT,
    day_hr_cnt   DOUBLE,
    week_hr_cnt  DOUBLE,
    month_hr_cnt DOUBLE,
    year_hr_cnt  DOUBLE
);

-- 工作时间。wrkhr_date 0..6 为星期日..星期六（同 DayOfWeek），10000 以上为具体日期；wrkhr_hour 每一位表示一个小时是否工作。
create table workhour (
    wrkhr_date INTEGER,
    clndr_id   INTEGER,
    wrkhr_hour INTEGER
);

-- 过滤器。filter_id = 1 为默认过滤器，不能删除。
create table filter (
    filter_id        INTEGER PRIMARY KEY,
    filter_name      TEXT,
    filter_condition TEXT
);

-- 邮件帐户，只有一行。
create table account (
    account_name       TEXT,
    account_password   TEXT,
    save_password_flag TEXT,
    pop3_address       TEXT,
    pop3_port          INTEGER,
    pop3_ssl_flag      TEXT,
    smtp_address       TEXT,
    smtp_port          INTEGER,
    smtp_ssl_flag      TEXT
);

-- 项目。wbs_id 为项目的根 WBS（项目的代码和名称即根 WBS 的），last_recalc_date 为数据日期。
create table project (
    proj_id          INTEGER PRIMARY KEY,
    wbs_id           INTEGER,
    clndr_id         INTEGER,
    last_recalc_date DATETIME
);

-- WBS。项目的根 WBS 的 parent_wbs_id 为 NULL。
create table wbs (
    wbs_id         INTEGER PRIMARY KEY,
    proj_id        INTEGER,
    parent_wbs_id  INTEGER,
    seq_num        INTEGER,
    wbs_short_name TEXT,
    wbs_name       TEXT
);

-- 作业。
create table task (
    task_id            INTEGER PRIMARY KEY,
    proj_id            INTEGER,
    wbs_id             INTEGER,
    clndr_id           INTEGER,
    task_code          TEXT,
    task_name          TEXT,
    target_drtn_hr_cnt DOUBLE,
    early_start_date   DATETIME,
    early_end_date     DATETIME
);

-- 逻辑关系。task_id 为后续作业，pred_task_id 为紧前作业，pred_type 为 SydeZa.tagRSType 的值。
create table taskpred (
    task_pred_id INTEGER PRIMARY KEY,
    task_id      INTEGER,
    pred_task_id INTEGER,
    pred_type    INTEGER,
    lag_hr_cnt   INTEGER
);

-- WBS 指标。indicator_unit 中的 # 表示数值的位置：# 在第一个字符之后时单位写在数值前（如 ¥#），没有 # 或 # 在开头时单位写在数值后（如 m³）。
create table indicator (
    indicator_id   INTEGER PRIMARY KEY,
    indicator_name TEXT,
    indicator_unit TEXT
);

-- WBS 的指标值（indicator_value）和分摊权重（share_weight）；没有行的 WBS 两者都为 0。
create table wbsindicator (
    wbs_id          INTEGER,
    indicator_id    INTEGER,
    indicator_value DOUBLE,
    share_weight    DOUBLE
);

-- 默认日历：星期一至星期五 8:00-12:00、13:00-17:00 工作（126720 = 第 8..11 位和第 13..16 位），星期六、星期日休息。
insert into calendar values (1, '默认日历', 8, 40, 160, 2400);
insert into workhour values (0, 1, 0);
insert into workhour values (1, 1, 126720);
insert into workhour values (2, 1, 126720);
insert into workhour values (3, 1, 126720);
insert into workhour values (4, 1, 126720);
insert into workhour values (5, 1, 126720);
insert into workhour values (6, 1, 0);

insert into filter values (1, '默认过滤器', '');

insert into account values ('', '', 'N', '', 110, 'N', '', 25, 'N');

-- 一个空项目及其根 WBS。
insert into project values (1, 1, 1, '2025-01-01 00:00:00');
insert into wbs values (1, 1, NULL, 0, 'PRJ1', '新项目');

-- WBS 对话框的指标列来自这两个指标：投资的单位写在数值前，工程量的单位写在数值后。
insert into indicator values (1, '投资', '¥#');
insert into indicator values (2, '工程量', 'm³');
