-- The site's database, made from this file when App_Data/CameraOnRent.db is missing,
-- with a small sample catalogue and two sample customers.
CREATE TABLE Category (
    CategoryId INTEGER PRIMARY KEY,
    Name TEXT NOT NULL
);

CREATE TABLE Brand (
    BrandId INTEGER PRIMARY KEY,
    Name TEXT NOT NULL
);

CREATE TABLE Item (
    ItemId INTEGER PRIMARY KEY,
    ItemCode TEXT NOT NULL,
    PartCode TEXT NOT NULL,
    CategoryId INTEGER NOT NULL REFERENCES Category (CategoryId),
    BrandId INTEGER NOT NULL REFERENCES Brand (BrandId),
    WebDescription TEXT,
    KeyComment1 TEXT,
    OneDayPrice DECIMAL NOT NULL,
    Stock INTEGER NOT NULL
);

CREATE TABLE ItemImage (
    ItemImageId INTEGER PRIMARY KEY,
    ItemId INTEGER NOT NULL REFERENCES Item (ItemId),
    ImageUrl TEXT NOT NULL,
    ImageName TEXT
);

-- Rate per day from a length of rental on; below the first row the one-day price applies.
CREATE TABLE ItemRate (
    ItemId INTEGER NOT NULL REFERENCES Item (ItemId),
    Days INTEGER NOT NULL,
    RatePerDay DECIMAL NOT NULL,
    PRIMARY KEY (ItemId, Days)
);

CREATE TABLE Customer (
    CustomerId INTEGER PRIMARY KEY,
    Name TEXT NOT NULL,
    Email TEXT NOT NULL UNIQUE,
    Phone TEXT,
    Address TEXT,
    StateName TEXT,
    IsVerified BOOLEAN NOT NULL DEFAULT 0,
    IsActive BOOLEAN NOT NULL DEFAULT 1
);

CREATE TABLE Cart (
    CartId INTEGER PRIMARY KEY,
    CustomerId INTEGER NOT NULL REFERENCES Customer (CustomerId),
    ItemId INTEGER NOT NULL REFERENCES Item (ItemId),
    Quantity INTEGER NOT NULL,
    RentalStartDate DATETIME NOT NULL,
    RentalEndDate DATETIME NOT NULL
);

-- PaymentStatus is Razorpay's: 'authorized' and 'captured' are paid.
CREATE TABLE RentalOrder (
    OrderId INTEGER PRIMARY KEY,
    CustomerId INTEGER NOT NULL REFERENCES Customer (CustomerId),
    OrderDate DATETIME NOT NULL,
    DeliveryTypeId INTEGER NOT NULL,
    DeliveryCharge DECIMAL NOT NULL,
    Total DECIMAL NOT NULL,
    Tax DECIMAL NOT NULL,
    GrandTotal DECIMAL NOT NULL,
    RazorPayOrderId TEXT,
    PaymentId TEXT,
    PaymentStatus TEXT NOT NULL DEFAULT 'created',
    PaymentMethod TEXT
);

CREATE TABLE RentalOrderItem (
    OrderId INTEGER NOT NULL REFERENCES RentalOrder (OrderId),
    ItemId INTEGER NOT NULL REFERENCES Item (ItemId),
    Quantity INTEGER NOT NULL,
    RentalStartDate DATETIME NOT NULL,
    RentalEndDate DATETIME NOT NULL,
    Price DECIMAL NOT NULL
);

INSERT INTO Category (CategoryId, Name) VALUES (1, 'Cameras'), (2, 'Lenses'), (3, 'Lighting');
INSERT INTO Brand (BrandId, Name) VALUES (1, 'Sony'), (2, 'Canon'), (3, 'Nikon'), (4, 'Godox');

INSERT INTO Item (ItemId, ItemCode, PartCode, CategoryId, BrandId, WebDescription, KeyComment1, OneDayPrice, Stock) VALUES
    (1, 'CAM-EOS-R5', 'Canon EOS R5 Body', 1, 2, '<p>45 MP full-frame mirrorless camera with 8K video.</p>', '<ul><li>45 MP sensor</li><li>8K video</li></ul>', 2500, 2),
    (2, 'CAM-A7-III', 'Sony Alpha 7 III Body', 1, 1, '<p>24 MP full-frame mirrorless camera.</p>', '<ul><li>24 MP sensor</li><li>4K video</li></ul>', 2000, 3),
    (3, 'CAM-Z6-II', 'Nikon Z6 II Body', 1, 3, '<p>24 MP full-frame mirrorless camera with two card slots.</p>', '<ul><li>24 MP sensor</li><li>Dual slots</li></ul>', 1800, 2),
    (4, 'LEN-RF-24-70', 'Canon RF 24-70mm f/2.8L', 2, 2, '<p>Standard zoom lens for Canon RF mount.</p>', '<ul><li>f/2.8</li><li>Image stabiliser</li></ul>', 1200, 2),
    (5, 'LEN-Z-70-200', 'Nikon Z 70-200mm f/2.8 VR S', 2, 3, '<p>Telephoto zoom lens for Nikon Z mount.</p>', '<ul><li>f/2.8</li><li>VR</li></ul>', 1500, 1),
    (6, 'LIT-SL60W', 'Godox SL60W LED Light', 3, 4, '<p>60 W daylight LED video light.</p>', '<ul><li>60 W</li><li>Bowens mount</li></ul>', 600, 4);

INSERT INTO ItemImage (ItemId, ImageUrl, ImageName) VALUES
    (1, '/assets/images/no-data.gif', 'Canon EOS R5 front'),
    (1, '/assets/images/no-data.gif', 'Canon EOS R5 back'),
    (2, '/assets/images/no-data.gif', 'Sony Alpha 7 III'),
    (3, '/assets/images/no-data.gif', 'Nikon Z6 II'),
    (4, '/assets/images/no-data.gif', 'Canon RF 24-70mm'),
    (5, '/assets/images/no-data.gif', 'Nikon Z 70-200mm'),
    (6, '/assets/images/no-data.gif', 'Godox SL60W');

INSERT INTO ItemRate (ItemId, Days, RatePerDay) VALUES
    (1, 3, 2200), (1, 7, 1800),
    (2, 3, 1800), (2, 7, 1500),
    (3, 3, 1600), (3, 7, 1400),
    (4, 3, 1000), (4, 7, 900),
    (5, 3, 1300), (5, 7, 1100),
    (6, 3, 500);

INSERT INTO Customer (CustomerId, Name, Email, Phone, Address, StateName, IsVerified) VALUES
    (1, 'Asha Verma', 'asha@example.com', '9800000001', '12 MG Road, Bengaluru', 'Karnataka', 1),
    (2, 'Ravi Kumar', 'ravi@example.com', '9800000002', NULL, NULL, 0);
