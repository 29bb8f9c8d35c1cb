CREATE TABLE Regions (RegionID INTEGER PRIMARY KEY);
CREATE TABLE Territories (TerritoryID TEXT PRIMARY KEY, TerritoryDescription TEXT, RegionID INTEGER);
CREATE TABLE Employees (EmployeeID INTEGER PRIMARY KEY, Territory_TerritoryID TEXT);
