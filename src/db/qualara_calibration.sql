-- Calibration database.
CREATE TABLE t_loadcell (loadcell_id INTEGER, measured_Value REAL, displayed_Value REAL);
CREATE TABLE t_motherboard (voltValue REAL, percentage REAL);
