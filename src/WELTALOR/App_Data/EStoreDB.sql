CREATE TABLE Brand (Id integer PRIMARY KEY, Name text);
CREATE TABLE Category (Id integer PRIMARY KEY, Name text);
CREATE TABLE custmer (Id integer PRIMARY KEY, fname text, lname text, username text, email text, passwd text);
CREATE TABLE Product (Id integer PRIMARY KEY, Title text, Specification text, Price text, Image text, Cid integer, Bid integer);
INSERT INTO Brand (Name) VALUES ('Nokia'), ('Samsung'), ('Hp');
INSERT INTO Category (Name) VALUES ('Mobiles'), ('Laptops');
INSERT INTO custmer (username, passwd) VALUES ('admin', 'ADbJrVxtomLAdD46ACGwthZP+P0o02ZBHx+sOZZRTVnqew8Yi52jwGDqG8Q4cM18xQ==');
INSERT INTO Product (Title, Specification, Price, Cid, Bid) VALUES
  ('Lumia 620', '3.8 inch, 5 MP', '10,999/-', 1, 1),
  ('Nokia Lumia 530', '4 inch, 5 MP', '5,999/-', 1, 1),
  ('Hp Pavilion 15', 'Core i5, 8 GB', '45,990/-', 2, 3);
