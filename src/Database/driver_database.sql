-- The drivers a new game starts with (InitGame copies them into driver): two race drivers per team, then free drivers.
-- Traits hold the training points still missing: 0 = the driver has the trait. Columns as dbScript.CreateDriverDatabase.
CREATE TABLE driver_database (
	ID INT DEFAULT 0,
	Name TEXT DEFAULT '',
	Vorname TEXT DEFAULT '',
	Nation INT DEFAULT 0,
	Talent REAL DEFAULT 0,
	AktTeam TEXT DEFAULT '',
	Klasse INT DEFAULT 0,
	Age INT DEFAULT 0,
	Geburtstag INT DEFAULT 0,
	Vertragsende INT DEFAULT 0,
	Fahrerposition INT DEFAULT 0,
	Pic INT DEFAULT 0,
	AktPunkte INT DEFAULT 0,
	Starts INT DEFAULT 0,
	Siege INT DEFAULT 0,
	Poles INT DEFAULT 0,
	SchnellsteRunden INT DEFAULT 0,
	WMs INT DEFAULT 0,
	Gesamtpunkte INT DEFAULT 0,
	Gehalt INT DEFAULT 0,
	WMPraemie INT DEFAULT 0,
	Siegpraemie INT DEFAULT 0,
	Gewicht INT DEFAULT 0,
	Vertragsende_next INT DEFAULT 0,
	Gehalt_next INT DEFAULT 0,
	WMPraemie_next INT DEFAULT 0,
	Siegpraemie_next INT DEFAULT 0,
	AktTeam_next TEXT DEFAULT '',
	Vertragsangebot INT DEFAULT 0,
	Nachwuchs INT DEFAULT 0,
	AktSiege INT DEFAULT 0,
	Renningenieur TEXT DEFAULT '',
	Kurvenfahrt INT DEFAULT 2000,
	Starter INT DEFAULT 2000,
	Vorsichtig INT DEFAULT 2000,
	Ueberholexperte INT DEFAULT 2000,
	Blocker INT DEFAULT 2000,
	Regenfahrer INT DEFAULT 2000,
	Teamgeist INT DEFAULT 2000,
	Reifenschonend INT DEFAULT 2000,
	Spritsparend INT DEFAULT 2000,
	Qualifikationsexperte INT DEFAULT 2000,
	Sponsormagnet INT DEFAULT 2000,
	Fanliebling INT DEFAULT 2000,
	Siegeswillen INT DEFAULT 2000,
	Egoist INT DEFAULT 2000,
	Reifenliebhaber INT DEFAULT 2000,
	Teamduellant INT DEFAULT 2000,
	TalentFortschritt INT DEFAULT 100,
	TrainingKurvenfahrt INT DEFAULT 0,
	TrainingStarter INT DEFAULT 0,
	TrainingVorsichtig INT DEFAULT 0,
	TrainingUeberholexperte INT DEFAULT 0,
	TrainingBlocker INT DEFAULT 0,
	TrainingRegenfahrer INT DEFAULT 0,
	TrainingTeamgeist INT DEFAULT 0,
	TrainingReifenschonend INT DEFAULT 0,
	TrainingSpritsparend INT DEFAULT 0,
	TrainingQualifikationsexperte INT DEFAULT 0,
	TrainingSponsormagnet INT DEFAULT 0,
	TrainingFanliebling INT DEFAULT 0,
	TrainingSiegeswillen INT DEFAULT 0,
	TrainingEgoist INT DEFAULT 0,
	TrainingReifenliebhaber INT DEFAULT 0,
	TrainingTeamduellant INT DEFAULT 0,
	TrainingTalent INT DEFAULT 0,
	Pos INT DEFAULT 0
);
CREATE TEMP TABLE t (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Starts, Siege, Poles, SchnellsteRunden, WMs, Gesamtpunkte, Gehalt, WMPraemie, Siegpraemie, Gewicht, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant);
INSERT INTO t VALUES (1222621461, 'Bettel', 'Sebastian', 8, 94, 'Blox Bull Racing', 1, 28, 181, 2021, 1, 189, 136, 39, 46, 31, 3, 1065, 185900, 400000, 100000, 61, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 0, 2000, 2000, 2000, 2000, 2000, 0, 2000);
INSERT INTO t VALUES (1560335811, 'Schneider', 'Mark', 26, 90, 'Blox Bull Racing', 1, 31, 238, 2022, 2, 5, 154, 25, 30, 20, 0, 1155, 178500, 950000, 120000, 72, 2000, 2000, 2000, 2000, 2000, 0, 2000, 2000, 2000, 2000, 2000, 0, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (383998993, 'Bonanso', 'Fernando', 14, 94, 'Red Horse Team', 1, 25, 236, 2022, 1, 192, 85, 17, 20, 13, 0, 665, 185900, 300000, 10000, 72, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 0, 2000, 0);
INSERT INTO t VALUES (1213100186, 'Lasso', 'Phillip', 24, 85, 'Red Horse Team', 1, 28, 80, 2023, 2, 163, 112, 14, 16, 11, 0, 793, 168250, 200000, 190000, 75, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 0);
INSERT INTO t VALUES (104785729, 'Hamshire', 'Jewis', 11, 88, 'Yodas Phone Schnitzer', 1, 27, 179, 2022, 1, 129, 119, 21, 25, 16, 1, 872, 174800, 50000, 10000, 64, 2000, 2000, 2000, 2000, 0, 2000, 0, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (330291682, 'Knopf', 'Johnson', 25, 81, 'Yodas Phone Schnitzer', 1, 22, 126, 2023, 2, 3, 38, 7, 8, 5, 1, 256, 160850, 150000, 200000, 78, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 0, 2000);
INSERT INTO t VALUES (1732856562, 'Vielkönnen', 'Kim', 8, 85, 'Petrolium Schnitzer', 1, 33, 83, 2021, 1, 138, 143, 17, 20, 13, 0, 1012, 168250, 850000, 80000, 74, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 0, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1009651010, 'Cello', 'Rouwen', 33, 76, 'Petrolium Schnitzer', 1, 27, 346, 2021, 2, 169, 56, 2, 2, 1, 0, 354, 151600, 800000, 20000, 78, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 0, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (555361009, 'Rasant', 'Nico', 25, 77, 'Dreckig Motor Sport', 1, 29, 249, 2024, 1, 27, 135, 7, 8, 5, 0, 866, 153450, 0, 60000, 67, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 0, 2000, 2000);
INSERT INTO t VALUES (1588707174, 'Grossjung', 'Romain', 22, 77, 'Dreckig Motor Sport', 1, 26, 236, 2022, 2, 164, 66, 3, 3, 2, 0, 423, 153450, 600000, 50000, 66, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 0, 2000, 2000, 2000);
INSERT INTO t VALUES (498598765, 'Sturmvogel', 'Lars', 27, 73, 'Nordlicht Racing', 1, 20, 233, 2024, 1, 119, 0, 0, 0, 0, 0, 0, 146050, 100000, 30000, 70, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 0, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1236795325, 'Klippe', 'Timo', 39, 67, 'Nordlicht Racing', 1, 29, 233, 2021, 2, 80, 135, 0, 0, 0, 0, 753, 133950, 400000, 10000, 60, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (654525123, 'Kobayashiro', 'Kamui', 1, 63, 'Alpenblitz GP', 1, 23, 356, 2023, 1, 90, 36, 0, 0, 0, 0, 189, 126550, 450000, 90000, 77, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1825855528, 'Perro', 'Sergio', 26, 61, 'Alpenblitz GP', 1, 25, 201, 2021, 2, 136, 65, 0, 0, 0, 0, 330, 122850, 200000, 40000, 74, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1221735359, 'Sutterer', 'Adrian', 26, 52, 'Kaiserstuhl Motorsport', 1, 36, 250, 2024, 1, 134, 240, 0, 0, 0, 0, 1040, 106200, 550000, 30000, 66, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1559036503, 'Huelsenbeck', 'Nico', 12, 58, 'Kaiserstuhl Motorsport', 1, 25, 159, 2023, 2, 25, 55, 0, 0, 0, 0, 265, 117300, 750000, 130000, 75, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1881156158, 'di Rasta', 'Paul', 12, 46, 'Blauwal Racing', 1, 25, 340, 2021, 1, 32, 60, 0, 0, 0, 0, 230, 95100, 100000, 160000, 65, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (223270831, 'Vergnuegen', 'Jean', 17, 51, 'Blauwal Racing', 1, 36, 300, 2024, 2, 122, 160, 0, 0, 0, 0, 680, 104350, 800000, 110000, 75, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1425306620, 'Ricciolo', 'Daniel', 8, 46, 'Hanse Speed Team', 1, 27, 55, 2021, 1, 101, 91, 0, 0, 0, 0, 348, 95100, 900000, 180000, 68, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (341387120, 'Chiltern', 'Max', 5, 40, 'Hanse Speed Team', 1, 33, 284, 2022, 2, 34, 130, 0, 0, 0, 0, 433, 84000, 1000000, 0, 73, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (645179882, 'de la Rossa', 'Pedro', 18, 33, 'Orca Motors', 1, 24, 64, 2022, 1, 115, 76, 0, 0, 0, 0, 209, 71050, 900000, 120000, 62, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (386894859, 'Kovanen', 'Heikki', 29, 44, 'Orca Motors', 1, 36, 102, 2021, 2, 141, 288, 0, 0, 0, 0, 1056, 91400, 500000, 70000, 75, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1562912414, 'Bianchetti', 'Jules', 17, 26, 'Team Tortuga', 1, 36, 29, 2021, 1, 75, 272, 0, 0, 0, 0, 589, 58100, 450000, 80000, 72, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1637282812, 'Petrowski', 'Vitaly', 29, 28, 'Team Tortuga', 1, 26, 50, 2023, 2, 26, 114, 0, 0, 0, 0, 266, 61800, 400000, 180000, 64, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1852640546, 'Sennart', 'Bruno', 10, 40, '', 8, 28, 43, 0, 0, 95, 0, 0, 0, 0, 0, 0, 84000, 0, 0, 75, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (512065371, 'Glockner', 'Timo', 30, 35, '', 4, 20, 59, 0, 0, 2, 0, 0, 0, 0, 0, 0, 74750, 0, 0, 65, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1305037974, 'Alguersari', 'Jaime', 10, 68, '', 10, 24, 136, 0, 0, 61, 0, 0, 0, 0, 0, 0, 135800, 0, 0, 65, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1588947108, 'Kartikeyo', 'Narain', 23, 61, '', 6, 34, 335, 0, 0, 194, 0, 0, 0, 0, 0, 0, 122850, 0, 0, 58, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1608431657, 'Pic-Nic', 'Charles', 6, 39, '', 10, 30, 74, 0, 0, 126, 0, 0, 0, 0, 0, 0, 82150, 0, 0, 62, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1488031997, 'van der Gard', 'Giedo', 34, 39, '', 7, 21, 265, 0, 0, 176, 0, 0, 0, 0, 0, 0, 82150, 0, 0, 72, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1692565624, 'Razzia', 'Luiz', 38, 56, '', 4, 36, 5, 0, 0, 94, 0, 0, 0, 0, 0, 0, 113600, 0, 0, 67, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO t VALUES (1549436802, 'Gutierro', 'Esteban', 4, 55, '', 5, 19, 136, 0, 0, 151, 0, 0, 0, 0, 0, 0, 111750, 0, 0, 78, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000, 2000);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Starts, Siege, Poles, SchnellsteRunden, WMs, Gesamtpunkte, Gehalt, WMPraemie, Siegpraemie, Gewicht, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant) SELECT * FROM t;
