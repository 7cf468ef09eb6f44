CREATE TABLE jalvotra_user (user_account VARCHAR2(50), user_password VARCHAR2(50));
