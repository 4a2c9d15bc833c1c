-- Local database of Tawi50Generator. Helper.Helper runs this script when the database file is missing.

CREATE TABLE UNIT (
    UNIT_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    UNIT_NAME TEXT NOT NULL UNIQUE,
    RDFORM_PATH TEXT,
    LOGO BLOB
);

-- One row a unit; the columns are the members of Models.Data.
CREATE TABLE UNIT_CONFIG (
    UNIT_ID INTEGER PRIMARY KEY REFERENCES UNIT (UNIT_ID),
    clientPriKeyName TEXT,
    clientPubKeyName TEXT,
    senderNid TEXT,
    senderBranch TEXT,
    regRefNo TEXT,
    useSystemProxies TEXT,
    proxyHost TEXT,
    proxyPort TEXT,
    proxyAuthenticationRequired TEXT,
    proxyUser TEXT,
    proxyPassword TEXT,
    username TEXT,
    password TEXT,
    passphase TEXT,
    useJavaCustomEnv TEXT,
    javaPath TEXT,
    useVmOptions TEXT,
    vmOptions TEXT
);

CREATE TABLE SIGNATURE (
    SIGNATURE_ID TEXT PRIMARY KEY,
    UNIT_ID INTEGER NOT NULL REFERENCES UNIT (UNIT_ID),
    TITLE_CODE TEXT,
    FIRST_NAME TEXT,
    LAST_NAME TEXT,
    POSITION TEXT,
    SIGNATURE_NAME TEXT,
    SIGNATURE_IMAGE BLOB,
    ACTIVE INTEGER NOT NULL DEFAULT 1
);

CREATE TABLE TITLE (
    TITLE_CODE TEXT PRIMARY KEY,
    TITLE_NAME TEXT NOT NULL
);

CREATE TABLE MESSAGE (
    MESSAGE_CODE TEXT PRIMARY KEY,
    MESSAGE_TEXT TEXT NOT NULL
);

INSERT INTO TITLE (TITLE_CODE, TITLE_NAME) VALUES
    ('001', 'นาย'),
    ('002', 'นาง'),
    ('003', 'นางสาว');

INSERT INTO MESSAGE (MESSAGE_CODE, MESSAGE_TEXT) VALUES
    ('L001', 'กรุณาระบุรหัสผ่านของไฟล์กุญแจ (Passphrase)'),
    ('L002', 'กรุณาระบุชื่อผู้ใช้งาน'),
    ('L003', 'กรุณาระบุรหัสผ่าน'),
    ('C001', 'ยืนยันการลบข้อมูล'),
    ('C002', 'ยืนยันการบันทึกข้อมูล'),
    ('S001', 'บันทึกการตั้งค่าเรียบร้อยแล้ว'),
    ('S002', 'ลบข้อมูลเรียบร้อยแล้ว'),
    ('S003', 'เพิ่มหน่วยงานเรียบร้อยแล้ว'),
    ('S004', 'เชื่อมต่อระบบสำเร็จ'),
    ('S005', 'บันทึกลายเซ็นเรียบร้อยแล้ว'),
    ('E001', 'ไม่สามารถลบข้อมูลได้'),
    ('E002', 'ไม่สามารถโหลดรายการหน่วยงานได้'),
    ('E003', 'ไม่สามารถเพิ่มหน่วยงานได้'),
    ('E004', 'รหัสผ่านของไฟล์กุญแจไม่ถูกต้อง'),
    ('E005', 'ไม่สามารถเชื่อมต่อระบบได้'),
    ('E006', 'ไม่สามารถบันทึกการตั้งค่าได้'),
    ('E007', 'ไม่สามารถบันทึกลายเซ็นได้'),
    ('W002', 'ไม่พบไฟล์ที่เลือก'),
    ('W003', 'กรุณาเลือกไฟล์ .zip เท่านั้น'),
    ('W005', 'กรุณาเลือกคำนำหน้าชื่อ'),
    ('W006', 'กรุณาระบุชื่อ'),
    ('W007', 'กรุณาระบุนามสกุล');
