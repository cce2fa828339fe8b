CREATE TABLE `grupos` (
    `idx` INTEGER PRIMARY KEY,
    `nom` TEXT NOT NULL DEFAULT ''
);
CREATE TABLE `clientes` (
    `idx`   INTEGER PRIMARY KEY,
    `hab`   INTEGER NOT NULL DEFAULT 1,
    `falta` TEXT NOT NULL DEFAULT '1000-01-01 00:00:00',
    `nomc`  TEXT NOT NULL DEFAULT '',
    `ape`   TEXT NOT NULL DEFAULT '',
    `nom`   TEXT NOT NULL DEFAULT '',
    `sex`   INTEGER NOT NULL DEFAULT 0,
    `fnac`  TEXT NOT NULL DEFAULT '1000-01-01 00:00:00',
    `doc`   TEXT NOT NULL DEFAULT '',
    `cuit`  TEXT NOT NULL DEFAULT '',
    `dir`   TEXT NOT NULL DEFAULT '',
    `loc`   TEXT NOT NULL DEFAULT '',
    `codp`  TEXT NOT NULL DEFAULT '',
    `prov`  TEXT NOT NULL DEFAULT '',
    `pais`  TEXT NOT NULL DEFAULT '',
    `tel1`  TEXT NOT NULL DEFAULT '',
    `tel2`  TEXT NOT NULL DEFAULT '',
    `tel3`  TEXT NOT NULL DEFAULT '',
    `email` TEXT NOT NULL DEFAULT '',
    `web`   TEXT NOT NULL DEFAULT '',
    `info`  TEXT NOT NULL DEFAULT ''
);
CREATE TABLE `clientes_grupos` (
    `cli` INTEGER NOT NULL,
    `grp` INTEGER NOT NULL
);
CREATE TABLE `trabajos` (
    `idx` INTEGER PRIMARY KEY,
    `cli` INTEGER NOT NULL DEFAULT 0,
    `fh`  TEXT NOT NULL DEFAULT '1000-01-01 00:00:00',
    `est` INTEGER NOT NULL DEFAULT 0,
    `val` REAL NOT NULL DEFAULT 0,
    `det` TEXT NOT NULL DEFAULT ''
);
CREATE TABLE `versiones` (
    `idx` INTEGER PRIMARY KEY,
    `grp` INTEGER NOT NULL DEFAULT 0,
    `cli` INTEGER NOT NULL DEFAULT 0,
    `tra` INTEGER NOT NULL DEFAULT 0
);
INSERT INTO `versiones` (`idx`,`grp`,`cli`,`tra`) VALUES (1,0,0,0);
