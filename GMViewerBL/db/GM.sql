-- The catalogue GM.mdb (and the GM.mdb inside each content package), as an SQLite database
-- read through the OleDb stand-in. Column types follow Jet's: Long INT, Integer SMALLINT,
-- Byte TINYINT, Yes/No BIT (True is -1), AutoNumber INTEGER PRIMARY KEY.
CREATE TABLE ArticleTypes (ArticleTypeId INT PRIMARY KEY, Name TEXT, IsVisible BIT NOT NULL DEFAULT 0);
CREATE TABLE ArticleSubTypes (ArticleSubTypeId INT PRIMARY KEY, ArticleTypeId INT, Name TEXT);
CREATE TABLE Issues (IssueId INTEGER PRIMARY KEY AUTOINCREMENT, Year SMALLINT, Name TEXT);
CREATE TABLE Languages (LanguageId INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT);
CREATE TABLE TargetGrades (TargetGradeId TINYINT PRIMARY KEY, Name TEXT);
CREATE TABLE Categories (CategoryId INT PRIMARY KEY, Name TEXT, ParentId INT NOT NULL DEFAULT 0, OriginalId INT);
CREATE TABLE DescendentCategories (CategoryId INT, DescendentId INT, PRIMARY KEY (CategoryId, DescendentId));
CREATE TABLE Disks (DiskId INT PRIMARY KEY, Name TEXT);
CREATE TABLE Articles (AutoId TEXT PRIMARY KEY, IssueId INT, ArticleSubTypeId INT, Version SMALLINT,
	HasSolution BIT NOT NULL DEFAULT 0, GMId TEXT, LanguageId INT, ContestDate TEXT, ContestLocation TEXT,
	Title TEXT, TokenizedTitle TEXT, Authors TEXT, TokenizedAuthors TEXT, TargetGradeId TINYINT,
	PositionInIssue TINYINT, ArticleReference TEXT, FileName TEXT, DiskId INT);
CREATE TABLE ArticlesCategories (CategoryId INT, AutoId TEXT, PRIMARY KEY (CategoryId, AutoId));
CREATE TABLE CutOffsets (AutoId TEXT, Offset INT);
CREATE TABLE Collections (CollectionId INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, User TEXT);
CREATE TABLE CollectionItems (CollectionId INT, AutoId TEXT, PRIMARY KEY (CollectionId, AutoId));

INSERT INTO ArticleTypes VALUES (1, 'Problemă', -1), (2, 'Concurs', -1), (3, 'Articol', -1), (4, 'Rezolvare', 0),
	(5, 'Enunţ în altă limbă', 0), (6, 'Erată', -1), (7, 'Rezolvitori', -1);
INSERT INTO ArticleSubTypes VALUES (1, 1, 'Exerciţiu'), (2, 1, 'Problemă de gimnaziu'), (3, 1, 'Problemă de liceu'),
	(4, 1, 'Problemă de olimpiadă'), (5, 2, 'Concurs'), (6, 3, 'Articol'), (7, 6, 'Erată'), (8, 7, 'Rezolvitori'),
	(13, 4, 'Rezolvare'), (14, 5, 'Enunţ în altă limbă');
INSERT INTO TargetGrades VALUES (5, 'Clasa a V-a'), (6, 'Clasa a VI-a'), (7, 'Clasa a VII-a'), (8, 'Clasa a VIII-a'),
	(9, 'Clasa a IX-a'), (10, 'Clasa a X-a'), (11, 'Clasa a XI-a'), (12, 'Clasa a XII-a');
