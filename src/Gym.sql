CREATE TABLE Members (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, family TEXT, cmeli TEXT, picture BLOB);
CREATE TABLE Card (id INTEGER PRIMARY KEY AUTOINCREMENT, namefamily TEXT, cmeli TEXT, issuedate TEXT, expirationdate TEXT, regdate TEXT, picture BLOB);
CREATE TABLE Fee (id INTEGER PRIMARY KEY AUTOINCREMENT, namefamily TEXT, cmeli TEXT, amount TEXT, regdate TEXT, paydate TEXT);
