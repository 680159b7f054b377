-- Stand-in for the school's SQL Server database, in PostgreSQL: schema dbo with the seven tables and
-- just the columns that the form's queries read, and T-SQL's + between texts. Run it again to start
-- afresh; it drops what it made before.
DROP SCHEMA IF EXISTS dbo CASCADE;
CREATE SCHEMA dbo;
SET search_path = dbo;

CREATE OPERATOR dbo.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);

CREATE TABLE CiclosEscolares (clave_ciclo_escolar varchar(9), periodo varchar(2));
CREATE TABLE Alumnos (clave_unica varchar(10), apellido_paterno varchar(50), apellido_materno varchar(50), nombre varchar(50), sexo varchar(1));
CREATE TABLE AlumnosCarreras (clave_unica varchar(10), clave_carrera varchar(10), clave_plan_estudios varchar(10), generacion varchar(4));
CREATE TABLE AlumnosInscripciones (clave_unica varchar(10), cve_carrera varchar(10), cve_plan_estudios varchar(10), generacion varchar(4),
    clave_ciclo_escolar varchar(9), periodo varchar(2), clave_materia varchar(10), clave_grupo varchar(10));
CREATE TABLE Materias (clave_materia varchar(10), nombre varchar(100));
CREATE TABLE Profesores (rpe_profesor varchar(10), apellido_paterno varchar(50), apellido_materno varchar(50), nombre varchar(50), abreviatura varchar(10));
CREATE TABLE ProfesoresMateriasHorario (clave_ciclo_escolar varchar(9), periodo varchar(2), clave_materia varchar(10), clave_grupo varchar(10),
    rpe_profesor varchar(10), dias varchar(20), hora_inicio varchar(5), hora_final varchar(5), clave_salon varchar(10), clave_materia_estatus integer);
