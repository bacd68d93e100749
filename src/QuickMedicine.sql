CREATE TABLE class (class_id INTEGER PRIMARY KEY, description TEXT);
CREATE TABLE salt (salt_id INTEGER PRIMARY KEY, salt_name TEXT);
CREATE TABLE salt_class (id INTEGER PRIMARY KEY, salt_id INTEGER REFERENCES salt (salt_id), class_id INTEGER REFERENCES class (class_id));
CREATE TABLE medicine (reg_Id INTEGER PRIMARY KEY, brand_name TEXT, company TEXT, potency INTEGER, salt_id INTEGER REFERENCES salt (salt_id), class_id INTEGER REFERENCES class (class_id));
CREATE TABLE medicine_stores (id INTEGER PRIMARY KEY, license_no INTEGER, name TEXT, market TEXT, town TEXT, city TEXT, state TEXT, country TEXT, email TEXT, cell BLOB, image BLOB, image_add TEXT);
CREATE TABLE stores_medicine (Id INTEGER PRIMARY KEY, medicine_reg INTEGER REFERENCES medicine (reg_Id), store_id INTEGER REFERENCES medicine_stores (id));
CREATE TABLE user (Id INTEGER PRIMARY KEY, user_name TEXT, password TEXT, category TEXT, status TEXT, Name TEXT, street TEXT, town TEXT, city TEXT, state TEXT, country TEXT, cell TEXT, email TEXT, house TEXT, image BLOB, image_add TEXT);
CREATE TABLE users_medicine (Id INTEGER PRIMARY KEY, user_id INTEGER REFERENCES user (Id), medicine_reg INTEGER REFERENCES medicine (reg_Id));
CREATE TABLE Add_cart (Id INTEGER PRIMARY KEY, user_id INTEGER REFERENCES user (Id), medicine_reg INTEGER REFERENCES medicine (reg_Id), store_id INTEGER REFERENCES medicine_stores (id));
