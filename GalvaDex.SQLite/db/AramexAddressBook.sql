-- Aramex\AramexAddressBook.db: opened and probed only; no tables are read.
PRAGMA user_version=1;
