CREATE SCHEMA dbo;
CREATE TABLE dbo."Students" ("StudentId" serial PRIMARY KEY, "Name" text);
