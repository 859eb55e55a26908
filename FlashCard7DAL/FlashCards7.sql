-- FlashCards7: the database of the FlashCard7 back end (SQL Server, schema dbo).

CREATE TABLE [dbo].[Rol] (
    [Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Nom] VARCHAR(50) NOT NULL,
    [Descripcio] VARCHAR(MAX) NULL
)
GO

CREATE TABLE [dbo].[Usuari] (
    [Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Login] VARCHAR(50) NOT NULL,
    [Contrasenya] VARCHAR(50) NOT NULL,
    [Rol] INT NOT NULL,
    [DTCreacio] DATETIME NOT NULL,
    [Nom] VARCHAR(50) NOT NULL,
    [Cognom1] VARCHAR(50) NOT NULL,
    [Cognom2] VARCHAR(50) NULL,
    [Email] VARCHAR(100) NOT NULL,
    [Credit] MONEY NOT NULL,
    CONSTRAINT [FK_Usuari_Rol] FOREIGN KEY ([Rol]) REFERENCES [dbo].[Rol] ([Id])
)
GO

CREATE TABLE [dbo].[Tematica] (
    [Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Nom] VARCHAR(50) NOT NULL,
    [Descripcio] VARCHAR(MAX) NULL
)
GO

CREATE TABLE [dbo].[Paquet] (
    [Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Nom] VARCHAR(50) NOT NULL,
    [Descripcio] VARCHAR(MAX) NULL,
    [Preu] MONEY NOT NULL,
    [Professional] BIT NOT NULL
)
GO

CREATE TABLE [dbo].[Targeta] (
    [Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TitolFront] VARCHAR(100) NOT NULL,
    [DescFront] VARCHAR(MAX) NULL,
    [TitolBack] VARCHAR(100) NOT NULL,
    [DescBack] VARCHAR(MAX) NULL,
    [Paquet] INT NOT NULL,
    CONSTRAINT [FK_Targeta_Paquet] FOREIGN KEY ([Paquet]) REFERENCES [dbo].[Paquet] ([Id]) ON DELETE CASCADE
)
GO

CREATE TABLE [dbo].[Paquet_Tematica] (
    [Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Paquet] INT NOT NULL,
    [Tematica] INT NOT NULL,
    CONSTRAINT [FK_Paquet_Tematica_Paquet] FOREIGN KEY ([Paquet]) REFERENCES [dbo].[Paquet] ([Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_Paquet_Tematica_Tematica] FOREIGN KEY ([Tematica]) REFERENCES [dbo].[Tematica] ([Id]) ON DELETE CASCADE
)
GO

CREATE TABLE [dbo].[Usuari_Paquet] (
    [Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Usuari] INT NOT NULL,
    [Paquet] INT NOT NULL,
    [Data] DATETIME NOT NULL,
    CONSTRAINT [FK_Usuari_Paquet_Usuari] FOREIGN KEY ([Usuari]) REFERENCES [dbo].[Usuari] ([Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_Usuari_Paquet_Paquet] FOREIGN KEY ([Paquet]) REFERENCES [dbo].[Paquet] ([Id]) ON DELETE CASCADE
)
GO

CREATE TABLE [dbo].[Codis] (
    [Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Codi] NVARCHAR(25) NOT NULL,
    [Utilitzat] BIT NOT NULL,
    [Valor] MONEY NOT NULL
)
GO

INSERT INTO [dbo].[Rol] ([Nom], [Descripcio]) VALUES ('Administrador', NULL);
INSERT INTO [dbo].[Rol] ([Nom], [Descripcio]) VALUES ('Usuari', NULL);
GO
