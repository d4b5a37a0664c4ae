-- Schema of the program's SQLite database (QADatabase.sqlite); the tables of Model/QAModel.ssdl.
CREATE TABLE Modalities (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar NOT NULL,
    Unit nvarchar NULL
);

CREATE TABLE Energies (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    value real NOT NULL,
    Modality_Id int NOT NULL REFERENCES Modalities (Id)
);

CREATE TABLE Locations (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar NOT NULL
);

CREATE TABLE Machines (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar NOT NULL,
    LocationId int NOT NULL REFERENCES Locations (Id)
);

CREATE TABLE EnergyMachine (
    Energies_Id int NOT NULL REFERENCES Energies (Id) ON DELETE CASCADE,
    Machines_Id int NOT NULL REFERENCES Machines (Id) ON DELETE CASCADE,
    PRIMARY KEY (Energies_Id, Machines_Id)
);

CREATE TABLE Tests (
    Id int NOT NULL,
    Name nvarchar NOT NULL,
    Description nvarchar NOT NULL,
    Machine_Id int NULL REFERENCES Machines (Id),
    PRIMARY KEY (Id, Name, Description)
);

CREATE TABLE ValueCriterias (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Baseline nvarchar NOT NULL,
    LowerRange nvarchar NOT NULL,
    UpperRange nvarchar NOT NULL
);

CREATE TABLE PassFailCriterias (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Value bit NOT NULL
);

CREATE TABLE Measurements (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar NOT NULL,
    Description nvarchar NOT NULL,
    Tests_Id int NOT NULL,
    Tests_Name nvarchar NOT NULL,
    Tests_Description nvarchar NOT NULL,
    ValueCriteria_Id int NULL REFERENCES ValueCriterias (Id),
    PassFailCriteria_Id int NULL REFERENCES PassFailCriterias (Id),
    FOREIGN KEY (Tests_Id, Tests_Name, Tests_Description) REFERENCES Tests (Id, Name, Description)
);
