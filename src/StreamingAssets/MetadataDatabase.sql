-- Schema of the metadata database. MetadataDatabase runs this file once to build a new database.
CREATE TABLE TagSetType (TagSetTypeID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE TagSet (TagSetID TEXT PRIMARY KEY, TagSetTypeID INTEGER NOT NULL REFERENCES TagSetType(TagSetTypeID));
CREATE TABLE Tag (Name TEXT PRIMARY KEY COLLATE NOCASE, Important INTEGER NOT NULL DEFAULT 0, PlayerVisible INTEGER NOT NULL DEFAULT 0, FriendlyName TEXT NOT NULL DEFAULT '', Description TEXT NOT NULL DEFAULT '');
CREATE TABLE TagSetTag (TagSetID TEXT NOT NULL REFERENCES TagSet(TagSetID), TagName TEXT NOT NULL COLLATE NOCASE REFERENCES Tag(Name), PRIMARY KEY (TagSetID, TagName));

CREATE TABLE UnitType (UnitTypeID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE UnitDef (UnitDefID TEXT NOT NULL, FriendlyName TEXT NOT NULL DEFAULT '', IconID TEXT NOT NULL DEFAULT '', UnitTypeID INTEGER NOT NULL REFERENCES UnitType(UnitTypeID), TagSetID TEXT REFERENCES TagSet(TagSetID), Cost INTEGER NOT NULL DEFAULT 0, PRIMARY KEY (UnitDefID, UnitTypeID));
CREATE TABLE PilotDef (PilotDefID TEXT PRIMARY KEY, FriendlyName TEXT NOT NULL DEFAULT '', IconID TEXT NOT NULL DEFAULT '', TagSetID TEXT REFERENCES TagSet(TagSetID), IsRonin INTEGER NOT NULL DEFAULT 0);
CREATE TABLE LanceDef (LanceDefID TEXT PRIMARY KEY, FriendlyName TEXT NOT NULL DEFAULT '', Difficulty INTEGER NOT NULL DEFAULT 0, TagSetID TEXT REFERENCES TagSet(TagSetID), Cost INTEGER NOT NULL DEFAULT 0);

CREATE TABLE WeaponCategory (WeaponCategoryID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE WeaponType (WeaponTypeID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE WeaponSubType (WeaponSubTypeID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE AmmoCategory (AmmoCategoryID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE ComponentType (ComponentTypeID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE MechComponentType (MechComponentTypeID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE WeaponDef (WeaponDefID TEXT PRIMARY KEY, FriendlyName TEXT NOT NULL DEFAULT '', WeaponCategoryID INTEGER REFERENCES WeaponCategory(WeaponCategoryID), WeaponTypeID INTEGER REFERENCES WeaponType(WeaponTypeID), WeaponSubTypeID INTEGER REFERENCES WeaponSubType(WeaponSubTypeID), AmmoCategoryID INTEGER REFERENCES AmmoCategory(AmmoCategoryID), Cost INTEGER NOT NULL DEFAULT 0, Rarity REAL NOT NULL DEFAULT 0);
CREATE TABLE UpgradeDef (UpgradeDefID TEXT PRIMARY KEY, FriendlyName TEXT NOT NULL DEFAULT '', ComponentTypeID INTEGER REFERENCES ComponentType(ComponentTypeID), ComponentSubTypeID INTEGER REFERENCES MechComponentType(MechComponentTypeID), Cost INTEGER NOT NULL DEFAULT 0, Rarity REAL NOT NULL DEFAULT 0);

CREATE TABLE EventScope (EventScopeID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE EventType (EventTypeID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE EventPublishState (EventPublishStateID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE RequirementListType (RequirementListTypeID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE RequirementList (RequirementListID TEXT PRIMARY KEY, RequirementListTypeID INTEGER REFERENCES RequirementListType(RequirementListTypeID));
CREATE TABLE RequirementDef (RequirementDefID TEXT PRIMARY KEY, RequirementListID TEXT REFERENCES RequirementList(RequirementListID), EventScopeID INTEGER REFERENCES EventScope(EventScopeID), RequirementTagSetID TEXT REFERENCES TagSet(TagSetID), ExclusionTagSetID TEXT REFERENCES TagSet(TagSetID));
CREATE TABLE EventDef (EventDefID TEXT PRIMARY KEY, Name TEXT NOT NULL DEFAULT '', EventScopeID INTEGER REFERENCES EventScope(EventScopeID), RequirementListID TEXT REFERENCES RequirementList(RequirementListID), EventTypeID INTEGER REFERENCES EventType(EventTypeID), EventPublishStateID INTEGER REFERENCES EventPublishState(EventPublishStateID), AllRequiredTagsTagSetID TEXT, AllExcludedTagsTagSetID TEXT, AllOptionRequiredTagsTagSetID TEXT, AllOptionExcludedTagsTagSetID TEXT, AllAwardedTagsTagSetID TEXT, AllRemovedTagsTagSetID TEXT);

CREATE TABLE ContractType (ContractTypeID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE EncounterPlayStyle (EncounterPlayStyleID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
CREATE TABLE Contract (ContractID TEXT PRIMARY KEY, ContractTypeID INTEGER REFERENCES ContractType(ContractTypeID), Name TEXT NOT NULL DEFAULT '', ShortDescription TEXT NOT NULL DEFAULT '', LongDescription TEXT NOT NULL DEFAULT '', Difficulty INTEGER NOT NULL DEFAULT 0, EncounterPlayStyleID INTEGER REFERENCES EncounterPlayStyle(EncounterPlayStyleID), RequirementListID TEXT REFERENCES RequirementList(RequirementListID), ContractScope INTEGER NOT NULL DEFAULT 0);

CREATE TABLE BiomeSkin (BiomeSkinID TEXT PRIMARY KEY, FriendlyName TEXT NOT NULL DEFAULT '', IsWaterIce INTEGER NOT NULL DEFAULT 0);
CREATE TABLE Map (MapID TEXT PRIMARY KEY, MapPath TEXT NOT NULL DEFAULT '', FriendlyName TEXT NOT NULL DEFAULT '', BiomeSkinID TEXT REFERENCES BiomeSkin(BiomeSkinID), IncludeInBuild INTEGER NOT NULL DEFAULT 0);
CREATE TABLE EncounterLayer (EncounterLayerID TEXT PRIMARY KEY, MapID TEXT REFERENCES Map(MapID), Name TEXT NOT NULL DEFAULT '', FriendlyName TEXT NOT NULL DEFAULT '', Description TEXT NOT NULL DEFAULT '', EncounterLayerGUID TEXT, ContractTypeID INTEGER REFERENCES ContractType(ContractTypeID), TagSetID TEXT REFERENCES TagSet(TagSetID), IncludeInBuild INTEGER NOT NULL DEFAULT 0);
CREATE TABLE Mood (MoodID TEXT PRIMARY KEY, Name TEXT NOT NULL DEFAULT '', FriendlyName TEXT NOT NULL DEFAULT '', TagSetID TEXT REFERENCES TagSet(TagSetID));

INSERT INTO ContractType (ContractTypeID, Name) VALUES (3, 'SimpleBattle');
INSERT INTO ContractType (ContractTypeID, Name) VALUES (4, 'ArenaSkirmish');
INSERT INTO BiomeSkin (BiomeSkinID, FriendlyName, IsWaterIce) VALUES ('generic', 'Generic', 0);
INSERT INTO Map (MapID, MapPath, FriendlyName, BiomeSkinID, IncludeInBuild) VALUES ('mapGeneral_provingGrounds', 'maps/mapGeneral_provingGrounds', 'Proving Grounds', 'generic', 1);
INSERT INTO EncounterLayer (EncounterLayerID, MapID, Name, FriendlyName, Description, EncounterLayerGUID, ContractTypeID, TagSetID, IncludeInBuild) VALUES ('mapGeneral_provingGrounds_SimpleBattle', 'mapGeneral_provingGrounds', 'SimpleBattle', 'Battle', 'Two lances meet in the open.', 'c1f0a7d2-5b3e-4c8a-9f21-3d6e8b0a4c11', 3, NULL, 1);
INSERT INTO EncounterLayer (EncounterLayerID, MapID, Name, FriendlyName, Description, EncounterLayerGUID, ContractTypeID, TagSetID, IncludeInBuild) VALUES ('mapGeneral_provingGrounds_ArenaSkirmish', 'mapGeneral_provingGrounds', 'ArenaSkirmish', 'Skirmish', 'Two players, one lance each.', '7a2d9e4b-0c61-4f3a-b8d5-2e9c1f6a0b37', 4, NULL, 1);
