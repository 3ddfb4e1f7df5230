-- The schema of the OlympicGames model, made afresh: a table for each class of OlympicGames.rlinq.
DROP TABLE IF EXISTS Results;
DROP TABLE IF EXISTS Athletes;
DROP TABLE IF EXISTS Medals;
DROP TABLE IF EXISTS Sports;
DROP TABLE IF EXISTS Games;
DROP TABLE IF EXISTS Countries;

CREATE TABLE Countries (
    Id INTEGER PRIMARY KEY,
    Name TEXT NOT NULL,
    Abbr TEXT
);

CREATE TABLE Games (
    Id INTEGER PRIMARY KEY,
    Name TEXT NOT NULL,
    City TEXT,
    Country INTEGER NOT NULL REFERENCES Countries (Id),
    Year INTEGER NOT NULL
);

CREATE TABLE Sports (
    Id INTEGER PRIMARY KEY,
    Name TEXT NOT NULL,
    Abbr TEXT,
    Category INTEGER REFERENCES Sports (Id)
);

CREATE TABLE Medals (
    Id INTEGER PRIMARY KEY,
    Name TEXT NOT NULL
);

CREATE TABLE Athletes (
    Id INTEGER PRIMARY KEY,
    FirstName TEXT NOT NULL,
    LastName TEXT NOT NULL,
    Country INTEGER NOT NULL REFERENCES Countries (Id),
    Sport INTEGER REFERENCES Sports (Id)
);

CREATE TABLE Results (
    Id INTEGER PRIMARY KEY,
    Athlete INTEGER NOT NULL REFERENCES Athletes (Id),
    Game INTEGER NOT NULL REFERENCES Games (Id),
    Event INTEGER NOT NULL REFERENCES Sports (Id),
    Country INTEGER NOT NULL REFERENCES Countries (Id),
    Medal INTEGER REFERENCES Medals (Id),
    Result TEXT
);
