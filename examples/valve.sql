-- Example customer, plant and valve (expected set pressure 20 bar, seat area 2000 mm², process sensor 10).
INSERT INTO t_client (id, name) VALUES (1, 'Example customer');
INSERT INTO t_location (id, t_client_id, name) VALUES (1, 1, 'Example plant');
INSERT INTO t_valve (id, t_location_id, name) VALUES (1, 1, 'PSV-1');
INSERT INTO t_join_valve_valveattribute (t_valve_id, t_valveattribute_id, value) VALUES
(1, 22, '1'), (1, 23, '8'), (1, 24, '15'), (1, 25, '10'), (1, 27, '20'), (1, 28, '1'), (1, 29, '2000'), (1, 33, '5'), (1, 36, '1'), (1, 38, 'Unit 1'), (1, 41, '10');
