-- Data database 3: the program names no table in it, so it is created empty.
PRAGMA user_version = 0;
