create table if not exists qtypes(qtypes_id integer primary key, qtypes_name text);
create table if not exists qquestions(qquestions_id integer primary key, qtypes_id integer, qquestions_question text, qquestions_answer text);
create table if not exists exams(exams_id integer primary key, exams_name text, exams_header text, exams_date date);
create table if not exists qtoe(exams_id integer, qquestions_id integer);
