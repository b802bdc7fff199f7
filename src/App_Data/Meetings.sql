CREATE TABLE Meetings (MeetingId INTEGER PRIMARY KEY, MeetingName TEXT, Format TEXT, Location TEXT);
