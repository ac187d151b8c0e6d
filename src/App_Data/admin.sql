CREATE TABLE admin (id int NOT NULL PRIMARY KEY, name nvarchar(50), pwd nvarchar(50));
CREATE TABLE ctb (id int NOT NULL PRIMARY KEY, name nvarchar(50));
CREATE TABLE dhw (id int NOT NULL PRIMARY KEY, name nvarchar(50));
CREATE TABLE wang (id int NOT NULL PRIMARY KEY, name nvarchar(50), pwd nvarchar(50));
INSERT INTO admin (id, name, pwd) VALUES (1, 'admin', 'admin');
