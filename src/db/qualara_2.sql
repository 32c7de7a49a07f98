-- Data database 2: the tables and columns the program reads or writes.
CREATE TABLE t_client (id INTEGER PRIMARY KEY, name TEXT);
CREATE TABLE t_location (id INTEGER PRIMARY KEY, t_client_id INTEGER, name TEXT);
CREATE TABLE t_valve (id INTEGER PRIMARY KEY, t_location_id INTEGER, name TEXT);
CREATE TABLE t_certificate (id INTEGER PRIMARY KEY, testdate DATETIME);
CREATE TABLE t_test (id INTEGER PRIMARY KEY, t_valve_id INTEGER, t_certificate_id INTEGER);
CREATE TABLE t_graph (id INTEGER PRIMARY KEY);
CREATE TABLE t_resultattribute (id INTEGER PRIMARY KEY, applicationproperty TEXT);
CREATE TABLE t_join_test_resultattribute (t_test_id INTEGER, t_resultattribute_id INTEGER, value TEXT);
CREATE TABLE t_valveattribute (id INTEGER PRIMARY KEY, applicationproperty TEXT, name1 TEXT, t_object_id TEXT);
CREATE TABLE t_join_valve_valveattribute (t_valve_id INTEGER, t_valveattribute_id INTEGER, value TEXT);
CREATE TABLE t_object (id TEXT PRIMARY KEY, t_object_id TEXT, type INTEGER);
CREATE TABLE t_join_layout_object (t_object_id TEXT, t_layout_id INTEGER);
CREATE TABLE t_calibration (sensor_id INTEGER);
-- Attributes the load cell check looks up by name (id 38 is the location in c_valve.SetProperty).
INSERT INTO t_resultattribute (id, applicationproperty) VALUES (1, 'f_confirmedforce'), (2, 'f_confirmedforceA'), (3, 'f_confirmedforceB'), (4, 'x_loadcellserial');
INSERT INTO t_valveattribute (id, applicationproperty) VALUES (38, 'n_location');
