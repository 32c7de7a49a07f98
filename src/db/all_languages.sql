-- Language database: one row per screen text, one column per language.
CREATE TABLE t_language (t_class TEXT, t_item TEXT, t_reference TEXT, t_english TEXT, t_dutch TEXT, t_spanish TEXT,
	t_deutsch TEXT, t_russian TEXT, t_finnish TEXT, t_french TEXT, t_danish TEXT);
