-- Schema of the dealer portal (MariaDB). start.sh loads it into a new, empty database.

CREATE TABLE users (
    UserID INT AUTO_INCREMENT PRIMARY KEY,
    Username VARCHAR(255) NOT NULL UNIQUE,
    PasswordHash VARCHAR(255) NOT NULL,
    -- "1" administrator, "2" dealer
    UserType VARCHAR(10) NOT NULL
);

CREATE TABLE dealers (
    DealerID INT AUTO_INCREMENT PRIMARY KEY,
    UserID INT NOT NULL UNIQUE,
    DealerName VARCHAR(255),
    Director VARCHAR(255),
    CompanyRegistration VARCHAR(100),
    FinanceHouse VARCHAR(255),
    FSPNumber VARCHAR(100),
    VAT VARCHAR(100),
    TelephoneNumber VARCHAR(50),
    MobileNumber VARCHAR(50),
    EmailAddress VARCHAR(255),
    StreetAddress1 VARCHAR(255),
    StreetAddress2 VARCHAR(255),
    StreetAddressPostalCode VARCHAR(20),
    PostalAddress1 VARCHAR(255),
    PostalAddress2 VARCHAR(255),
    PostalAddressCode VARCHAR(20),
    DealerWebsite VARCHAR(255),
    -- 1 new, 2 used, 3 both
    DealerShipStatusId INT NOT NULL DEFAULT 0,
    IsActive TINYINT(1) NOT NULL DEFAULT 0,
    DateRegistered DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    FOREIGN KEY (UserID) REFERENCES users (UserID)
);

CREATE TABLE websites (
    WebsiteID INT PRIMARY KEY,
    WebsiteName VARCHAR(100) NOT NULL
);

CREATE TABLE dealer_websites (
    DealerID INT NOT NULL,
    WebsiteID INT NOT NULL,
    PRIMARY KEY (DealerID, WebsiteID),
    FOREIGN KEY (DealerID) REFERENCES dealers (DealerID),
    FOREIGN KEY (WebsiteID) REFERENCES websites (WebsiteID)
);

CREATE TABLE vehicles (
    VehicleID INT AUTO_INCREMENT PRIMARY KEY,
    DealerID INT NOT NULL,
    MMCode VARCHAR(20),
    VinNumber VARCHAR(50),
    Make VARCHAR(100),
    Model VARCHAR(100),
    BodyType VARCHAR(100),
    VehicleYear INT,
    Transmission VARCHAR(50),
    FuelType VARCHAR(50),
    VehicleCondition VARCHAR(50),
    Price DECIMAL(12, 2),
    Mileage INT,
    Description TEXT,
    Comments TEXT,
    -- "Active" or "Sold"
    Status VARCHAR(20) NOT NULL DEFAULT 'Active',
    DateAdded DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    FOREIGN KEY (DealerID) REFERENCES dealers (DealerID)
);

CREATE TABLE vehicle_websites (
    VehicleID INT NOT NULL,
    WebsiteID INT NOT NULL,
    PRIMARY KEY (VehicleID, WebsiteID),
    FOREIGN KEY (VehicleID) REFERENCES vehicles (VehicleID) ON DELETE CASCADE,
    FOREIGN KEY (WebsiteID) REFERENCES websites (WebsiteID)
);

CREATE TABLE vehicle_images (
    ImageID INT AUTO_INCREMENT PRIMARY KEY,
    VehicleID INT NOT NULL,
    Image LONGBLOB NOT NULL,
    FOREIGN KEY (VehicleID) REFERENCES vehicles (VehicleID) ON DELETE CASCADE
);

CREATE TABLE transunion_requests (
    RequestID INT AUTO_INCREMENT PRIMARY KEY,
    DealerID INT NOT NULL,
    SearchValue VARCHAR(50) NOT NULL,
    RequestDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- The Dealer's EMWebsite, PremWebsite and ZamWebsite flags, in that order.
INSERT INTO websites (WebsiteID, WebsiteName) VALUES (1, 'EM'), (2, 'Prem'), (3, 'Zam');

-- The seeded administrator: admin@dealerportal.example, password Admin#2026 (see README).
INSERT INTO users (UserID, Username, PasswordHash, UserType) VALUES
    (18, 'admin@dealerportal.example', '7NihvGfEinqp5OQy73AbnQmSFaszzIrUyzltwzyHcnc=', '1');
