-- The high-score list, empty when shipped.
CREATE TABLE bestenliste (
	ID INT DEFAULT 0,
	Spielername TEXT DEFAULT '',
	Teamname TEXT DEFAULT '',
	Punkte INT DEFAULT 0
);
