-- Data database 2: the tables and columns the program reads or writes.
CREATE TABLE t_client (id INTEGER PRIMARY KEY, name TEXT);
CREATE TABLE t_location (id INTEGER PRIMARY KEY, t_client_id INTEGER, name TEXT);
CREATE TABLE t_valve (id INTEGER PRIMARY KEY, t_location_id INTEGER, name TEXT);
-- t_layout_id: the layout a certificate is shown and printed with.
CREATE TABLE t_certificate (id INTEGER PRIMARY KEY, testdate DATETIME, t_layout_id INTEGER DEFAULT 1);
CREATE TABLE t_test (id INTEGER PRIMARY KEY, t_valve_id INTEGER, t_certificate_id INTEGER);
CREATE TABLE t_graph (id INTEGER PRIMARY KEY);
CREATE TABLE t_resultattribute (id INTEGER PRIMARY KEY, applicationproperty TEXT, name1 TEXT, t_object_id TEXT);
CREATE TABLE t_join_test_resultattribute (t_test_id INTEGER, t_resultattribute_id INTEGER, value TEXT);
CREATE TABLE t_valveattribute (id INTEGER PRIMARY KEY, applicationproperty TEXT, name1 TEXT, t_object_id TEXT);
CREATE TABLE t_join_valve_valveattribute (t_valve_id INTEGER, t_valveattribute_id INTEGER, value TEXT);
CREATE TABLE t_object (id TEXT PRIMARY KEY, t_object_id TEXT, type INTEGER);
CREATE TABLE t_join_layout_object (t_object_id TEXT, t_layout_id INTEGER, x INTEGER, y INTEGER, width INTEGER, height INTEGER,
	fontname TEXT, fontsize REAL, fontstyle INTEGER, fontunit INTEGER, text TEXT, tag TEXT, visible INTEGER);
CREATE TABLE t_calibration (sensor_id INTEGER);
-- Attributes the load cell check looks up by name.
INSERT INTO t_resultattribute (id, applicationproperty) VALUES (1, 'f_confirmedforce'), (2, 'f_confirmedforceA'), (3, 'f_confirmedforceB'), (4, 'x_loadcellserial');
-- The valve's attributes as c_valve.SetProperty numbers them, named as the valve editor titles them; the prefix
-- gives the display unit (c_general.dtUnits). Valve attribute n is named in field c(2n+59) and shown in c(2n+60).
INSERT INTO t_valveattribute (id, applicationproperty, name1) VALUES (1, 'n_serialnumber', 'Serial number'), (2, 'n_jobnumber', 'Job number'),
	(3, 'n_manufacturer', 'Manufacturer'), (4, 'n_customertag', 'Customer tag'), (5, 'n_unitlocation', 'Unit location'), (6, 'n_type', 'Type'),
	(7, 'n_size', 'Size'), (8, 'n_service', 'Service'), (9, 'n_field9', 'Field 9'), (10, 'n_field10', 'Field 10'), (11, 'n_field11', 'Field 11'),
	(12, 'n_field12', 'Field 12'), (13, 'n_field13', 'Field 13'), (14, 'n_field14', 'Field 14'), (15, 'n_field15', 'Field 15'),
	(16, 'n_field16', 'Field 16'), (17, 'n_field17', 'Field 17'), (18, 'n_field18', 'Field 18'), (19, 'n_field19', 'Field 19'),
	(20, 'h_allowabledeviationbelowsetpressure', 'Allowable deviation below'), (21, 'h_allowabledeviationabovesetpressure', 'Allowable deviation above'),
	(22, 'b_useautopopcheck', 'Use auto pop check'), (23, 'p_processpressure1', 'Process pressure'), (24, 't_timetotestpressure', 'Time to test pressure'),
	(25, 'h_forceoverload', 'Force overload'), (26, 'p_backpressure', 'Back pressure'), (27, 'p_expectedsetpressure', 'Expected set pressure'),
	(28, 'b_readprocesspressure', 'Read process pressure'), (29, 'o_functionalseatarea', 'Functional seat area'),
	(30, 'a_innerseatdiameter', 'Inner seat diameter'), (31, 'a_outseatdiameter', 'Outer seat diameter'), (32, 'n_notes', 'Notes'),
	(33, 'a_maxlift', 'Maximum lift'), (34, 'b_fsatests', 'Functional seat area tests'), (35, 'i_valveimage1', 'Valve image'),
	(36, 'b_automatictest', 'Automatic test'), (37, 'p_manualtestinterval', 'Manual test pressure interval'), (38, 'n_location', 'Location'),
	(39, 'n_orifice', 'Orifice'), (40, 'n_testmedium', 'Test medium'), (41, 'n_processsensor', 'Process sensor'),
	(42, 'p_minsetpressure', 'Minimum set pressure'), (43, 'p_maxsetpressure', 'Maximum set pressure'), (44, 'n_tolerancenorm', 'Tolerance norm');
UPDATE t_valveattribute SET t_object_id = 'c' || (2 * id + 59);
-- The layout editor's fields, named as their controls: 1 text (t_object_id its value field), 2 value field,
-- 3 image, 4 graph, 5 custom text, 6 valve property label (t_object_id its value field), 7 valve property value.
WITH RECURSIVE n(k) AS (SELECT 1 UNION ALL SELECT k + 1 FROM n WHERE k < 404)
INSERT INTO t_object (id, t_object_id, type)
	SELECT 'c' || k, 'c' || (k + 1), CASE WHEN k > 60 AND k < 149 THEN 6 ELSE 1 END FROM n WHERE k % 2 = 1 AND (k < 149 OR k BETWEEN 301 AND 318 OR k IN (251, 401, 403))
	UNION ALL SELECT 'c' || k, NULL, CASE WHEN k > 60 AND k < 149 THEN 7 ELSE 2 END FROM n WHERE k % 2 = 0 AND (k < 149 OR k BETWEEN 301 AND 318 OR k IN (252, 402, 404))
	UNION ALL SELECT 'c' || k, NULL, 1 FROM n WHERE k BETWEEN 200 AND 225
	UNION ALL SELECT 'c' || k, NULL, 5 FROM n WHERE k BETWEEN 226 AND 232
	UNION ALL SELECT 'g' || k, NULL, 4 FROM n WHERE k <= 9
	UNION ALL SELECT 'i' || k, NULL, 3 FROM n WHERE k <= 10;
-- Layouts 1 and 2 show the texts, values and graphs where the editor places them; the custom texts and the
-- images are there hidden, to be added.
INSERT INTO t_join_layout_object (t_object_id, t_layout_id, visible) SELECT o.id, l.id, o.type IN (1, 2, 4)
	FROM t_object o, (SELECT 1 AS id UNION SELECT 2) l WHERE o.type <= 5;
-- Results the test screen stores (its result labels carry these names).
INSERT INTO t_resultattribute (id, applicationproperty) VALUES (5, 'p_confirmedsetpressure'), (6, 'p_confirmedreseatpressure'), (7, 'p_confirmedprocesspressure'), (8, 'p_expectedsetpressure'), (9, 'o_functionalseatarea'), (10, 's_confirmedacoustics');
-- Results on the certificate: result attribute n is named (name1) in text field c(2n-1) and shown in value field c(2n).
UPDATE t_resultattribute SET t_object_id = 'c' || (2 * id - 1), name1 = CASE id WHEN 1 THEN 'Confirmed force' WHEN 2 THEN 'Confirmed force A'
	WHEN 3 THEN 'Confirmed force B' WHEN 4 THEN 'Load cell serial' WHEN 5 THEN 'Set pressure' WHEN 6 THEN 'Reseat pressure'
	WHEN 7 THEN 'Process pressure' WHEN 8 THEN 'Expected set pressure' WHEN 9 THEN 'Functional seat area' ELSE 'Acoustics' END;
-- A label of an attribute shows the attribute's name, so that a save keeps that name.
UPDATE t_join_layout_object SET text = (SELECT name1 FROM t_resultattribute r WHERE r.t_object_id = t_join_layout_object.t_object_id
	UNION ALL SELECT name1 FROM t_valveattribute v WHERE v.t_object_id = t_join_layout_object.t_object_id)
	WHERE t_object_id IN (SELECT t_object_id FROM t_resultattribute UNION SELECT t_object_id FROM t_valveattribute);
