CREATE DATABASE IF NOT EXISTS csharp_databasetools CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'csharp_databasetools'@'localhost' IDENTIFIED BY 'csharp_databasetools';
GRANT ALL PRIVILEGES ON csharp_databasetools.* TO 'csharp_databasetools'@'localhost';

CREATE TABLE IF NOT EXISTS csharp_databasetools.GIAO_DIEN_BAN_CO (
    MaSkin VARCHAR(50) NOT NULL PRIMARY KEY,
    Ten VARCHAR(100),
    Thumbnail VARCHAR(255),
    Trang VARCHAR(50),
    Den VARCHAR(50),
    MaQuanCo VARCHAR(50),
    HinhAnh VARCHAR(255)
) CHARACTER SET utf8mb4;
