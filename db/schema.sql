-- Schema of the HS Locator database on PostgreSQL.
-- The program's SQL was written for Microsoft Access and stays as written: the & operator
-- joins text, len() measures it, and citext columns make LIKE ignore case as Access did.
CREATE EXTENSION IF NOT EXISTS citext;
CREATE OPERATOR & (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
CREATE FUNCTION len(text) RETURNS integer AS 'SELECT length($1)' LANGUAGE sql IMMUTABLE;

-- One row for each tariff line or heading; AHTN and PDK codes join it to their duties.
CREATE TABLE HS_HEADERDESC (
    HEADING citext,
    SUBHEADING citext,
    AHTN_CODE citext,
    PDK_CODE citext,
    DESCRIPTION citext,
    HEADERDESC citext
);

-- Duties: flags are text '1'/'0', prohibitions text '-1'/'0'.
CREATE TABLE AHTN_Duty (
    AHTN_CODE citext PRIMARY KEY,
    HS_UNIT citext,
    I_DUTYTYPE citext, I_DutyRate citext, I_SpecDuty citext, I_SpecUnit citext, Need_IPermit citext,
    ST_DutyType citext, ST_DutyRate citext, ST_SpecDuty citext, ST_SpecUnit citext,
    E_DutyType citext, E_DutyRate citext, E_SpecDuty citext, E_SpecUnit citext,
    HS_ASEAN citext, GAZETTED citext, WITH_CESS citext, WITH_GZT citext, WITH_EXCISE citext, With100 citext,
    I_Prohibition citext NOT NULL DEFAULT '0',
    E_Prohibition citext NOT NULL DEFAULT '0'
);

CREATE TABLE PDK_Duty (
    PDK_CODE citext PRIMARY KEY,
    HS_UNIT citext,
    I_DUTYTYPE citext, I_DutyRate citext, I_SpecDuty citext, I_SpecUnit citext, Need_IPermit citext,
    ST_DutyType citext, ST_DutyRate citext, ST_SpecUnit citext,
    E_DutyType citext, E_DutyRate citext, E_SpecDuty citext, E_SpecUnit citext, Need_EPermit citext,
    With_100 citext,
    I_Prohibition citext NOT NULL DEFAULT '0',
    E_Prohibition citext NOT NULL DEFAULT '0'
);

CREATE TABLE HS_HEADER (
    HEADING citext,
    SUBHEADING citext,
    AHTN_CODE citext,
    PDK_CODE citext,
    DESCRIPTION citext
);

CREATE TABLE HEADING (
    HEADING citext PRIMARY KEY,
    DESCRIPTION citext
);

-- Permits and prohibitions ("AP" items) of a code.
CREATE TABLE AP (
    AHTN_CODE citext,
    PDK_CODE citext,
    Item citext,
    Description citext,
    Need_IPermit boolean,
    I_LicAgency citext,
    Need_EPermit boolean,
    E_LicAgency citext
);

CREATE TABLE MyFavorites (
    HEADING citext,
    HEADERDESC citext,
    SUBHEADING citext,
    AHTN_CODE citext NOT NULL,
    PDK_CODE citext NOT NULL,
    DESCRIPTION citext,
    HS_UNIT citext,
    I_DUTYTYPE citext, I_DUTYRATE citext, I_SPECDUTY citext, I_SPECUNIT citext, NEED_IPERMIT boolean,
    ST_DUTYTYPE citext, ST_DUTYRATE citext, ST_SPECDUTY citext, ST_SPECUNIT citext,
    E_DUTYTYPE citext, E_DUTYRATE citext, E_SPECDUTY citext, E_SPECUNIT citext,
    HS_ASEAN citext, GAZETTED citext,
    WITH_CESS boolean, WITH_GZT boolean, WITH_EXCISE boolean, WITH100 boolean, NEED_EPERMIT boolean,
    CREATED_DATE timestamp,
    UPDATED_DATE timestamp,
    PRIMARY KEY (AHTN_CODE, PDK_CODE)
);
