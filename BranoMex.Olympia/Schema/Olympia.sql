-- Olympia's tables (SQLite). Sessions hold the stored session data; EventUsers the sessions
-- that take messages, with their last use; EventData one row per message; EventUserData links
-- a message to each session it waits for.
CREATE TABLE IF NOT EXISTS Sessions (
  ID TEXT NOT NULL PRIMARY KEY,
  Data BLOB,
  Created DATETIME NOT NULL,
  LastAccessed DATETIME NOT NULL
);
CREATE TABLE IF NOT EXISTS EventUsers (
  UserID TEXT NOT NULL PRIMARY KEY,
  LastUse DATETIME NOT NULL
);
CREATE TABLE IF NOT EXISTS EventData (
  EventID TEXT NOT NULL PRIMARY KEY,
  Origin TEXT NOT NULL,
  Sent DATETIME NOT NULL,
  Data BLOB
);
CREATE TABLE IF NOT EXISTS EventUserData (
  EventID TEXT NOT NULL,
  EventUser TEXT NOT NULL,
  PRIMARY KEY (EventID, EventUser)
);
