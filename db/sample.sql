-- A few sample tariff lines for trying the program; loaded after schema.sql.
INSERT INTO HEADING VALUES
    ('01.01', 'Live horses, asses, mules and hinnies'),
    ('09.01', 'Coffee, whether or not roasted'),
    ('24.02', 'Cigars, cheroots, cigarillos and cigarettes'),
    ('93.03', 'Other firearms'),
    ('98.01', 'Goods in transit');

-- Tariff lines, the AHTN heading rows (no PDK code) and PDK-only lines (no AHTN code).
INSERT INTO HS_HEADERDESC VALUES
    ('01.01', '0101.2', NULL, NULL, 'Horses', 'Live horses, asses, mules and hinnies'),
    ('01.01', '0101.21', '0101.21.00', '01012100', 'Pure-bred breeding horses', 'Live horses, asses, mules and hinnies'),
    ('01.01', '0101.29', '0101.29.00', '01012900', 'Other live horses', 'Live horses, asses, mules and hinnies'),
    ('01.01', '0101.30', '0101.30.00', '01013000', 'Live asses', 'Live horses, asses, mules and hinnies'),
    ('09.01', '0901.1', NULL, NULL, 'Coffee, not roasted', 'Coffee, whether or not roasted'),
    ('09.01', '0901.11', '0901.11.10', '09011110', 'Arabica coffee, not decaffeinated', 'Coffee, whether or not roasted'),
    ('09.01', '0901.21', '0901.21.10', '09012110', 'Roasted coffee, not ground', 'Coffee, whether or not roasted'),
    ('09.01', '0901.90', '0901.90.00', '09019000', 'Coffee husks and skins', 'Coffee, whether or not roasted'),
    ('24.02', '2402', NULL, NULL, 'Cigars and cigarettes', 'Cigars, cheroots, cigarillos and cigarettes'),
    ('24.02', '2402.10', '2402.10.00', '24021000', 'Cigars containing tobacco', 'Cigars, cheroots, cigarillos and cigarettes'),
    ('24.02', '2402.20', '2402.20.10', '24022010', 'Cigarettes containing tobacco', 'Cigars, cheroots, cigarillos and cigarettes'),
    ('93.03', '9303.20', '9303.20.00', '93032000', 'Sporting shotguns', 'Other firearms'),
    ('98.01', '9801.00', NULL, '98010000', 'Goods in transit', 'Goods in transit'),
    ('98.01', '9801.00', '', '98019000', 'Samples of no commercial value', 'Goods in transit');

INSERT INTO HS_HEADER SELECT HEADING, SUBHEADING, AHTN_CODE, PDK_CODE, DESCRIPTION
    FROM HS_HEADERDESC WHERE AHTN_CODE <> '' AND PDK_CODE IS NOT NULL;

-- Columns: code, unit, import type/rate/spec duty/spec unit/permit, sales tax type/rate/spec
-- duty/spec unit, export type/rate/spec duty/spec unit, ASEAN rate, gazetted, cess, gazette,
-- excise, with 100, import and export prohibition.
INSERT INTO AHTN_Duty VALUES
    ('0101.21.00', 'U', '1', '0', '0', '', '0', '1', '10', '0', '', '1', '0', '0', '', '0', '0', '0', '0', '0', '0', '0', '0'),
    ('0101.29.00', 'U', '1', '5', '0', '', '0', '1', '10', '0', '', '1', '0', '0', '', '0', '0', '0', '0', '0', '0', '0', '0'),
    ('0101.30.00', 'U', '1', '5', '0', '', '1', '1', '10', '0', '', '1', '0', '0', '', '0', '0', '0', '0', '0', '0', '-1', '0'),
    ('0901.11.10', 'KGM', '2', '0', '0.50', 'KGM', '0', '1', '5', '0', '', '1', '0', '0', '', '5', '1', '0', '1', '0', '0', '0', '0'),
    ('0901.21.10', 'KGM', '4', '10', '1.00', 'KGM', '0', '2', '0', '0.20', 'KGM', '1', '0', '0', '', '5', '1', '0', '1', '0', '1', '0', '0'),
    ('0901.90.00', 'KGM', '3', '20', '0', '', '0', '1', '5', '0', '', '2', '0', '0.10', 'KGM', '0', '0', '0', '0', '0', '0', '0', '0'),
    ('2402.10.00', 'KGM', '4', '30', '150', 'KGM', '1', '1', '15', '0', '', '1', '0', '0', '', '0', '1', '1', '1', '1', '0', '0', '-1'),
    ('2402.20.10', 'MIL', '2', '0', '200', 'MIL', '1', '1', '15', '0', '', '1', '0', '0', '', '0', '1', '1', '1', '1', '0', '-1', '-1'),
    ('9303.20.00', 'U', '1', '30', '0', '', '1', '1', '10', '0', '', '1', '0', '0', '', '0', '0', '0', '0', '0', '0', '-1', '0');

-- Columns: code, unit, import type/rate/spec duty/spec unit/permit, sales tax type/rate/spec
-- unit, export type/rate/spec duty/spec unit/permit, with 100, import and export prohibition.
INSERT INTO PDK_Duty VALUES
    ('01012100', 'U', '1', '0', '0', '', '0', '1', '10', '', '1', '0', '0', '', '0', '0', '0', '0'),
    ('01012900', 'U', '1', '5', '0', '', '0', '1', '10', '', '1', '0', '0', '', '0', '0', '0', '0'),
    ('01013000', 'U', '1', '5', '0', '', '1', '1', '10', '', '1', '0', '0', '', '0', '0', '-1', '0'),
    ('09011110', 'KGM', '2', '0', '0.50', 'KGM', '0', '1', '5', '', '1', '0', '0', '', '0', '0', '0', '0'),
    ('09012110', 'KGM', '4', '10', '1.00', 'KGM', '0', '2', '0', 'KGM', '1', '0', '0', '', '0', '1', '0', '0'),
    ('09019000', 'KGM', '3', '20', '0', '', '0', '1', '5', '', '2', '0', '0.10', 'KGM', '1', '0', '0', '0'),
    ('24021000', 'KGM', '4', '30', '150', 'KGM', '1', '1', '15', '', '1', '0', '0', '', '1', '0', '0', '-1'),
    ('24022010', 'MIL', '2', '0', '200', 'MIL', '1', '1', '15', '', '1', '0', '0', '', '1', '0', '-1', '-1'),
    ('93032000', 'U', '1', '30', '0', '', '1', '1', '10', '', '1', '0', '0', '', '0', '0', '-1', '0'),
    ('98010000', 'KGM', '1', '0', '0', '', '0', '1', '0', '', '1', '0', '0', '', '0', '0', '0', '0'),
    ('98019000', 'KGM', '1', '0', '0', '', '0', '1', '0', '', '1', '0', '0', '', '0', '0', '0', '0');

INSERT INTO AP VALUES
    ('0101.30.00', '01013000', 'A1', 'Live asses may be imported only with a veterinary health certificate', true, 'Department of Veterinary Services', false, ''),
    ('2402.10.00', '24021000', 'T1', 'Export of cigars needs an approval', false, '', true, 'Royal Customs Department'),
    ('2402.20.10', '24022010', 'T2', 'Cigarettes need a tobacco import licence', true, 'Ministry of Domestic Trade', false, ''),
    ('2402.20.10', '24022010', 'T3', 'Cigarettes need a tobacco export licence', false, '', true, 'Ministry of Domestic Trade'),
    ('9303.20.00', '93032000', 'F1', 'Firearms need an import permit from the police', true, 'Royal Police', true, 'Royal Police');
